/// <summary>
/// Exposes GroMoreInterstitialAdManager to Lua through ToLua. Register builds the Lua class table
/// and binds three instance methods, a constructor named New, a __tostring metamethod, and eight
/// fields as getter/setter pairs. Each bound function is a static LuaCSFunction that reads its
/// arguments from the Lua stack at L, forwards them to the managed object, pushes any result, and
/// returns how many values it pushed. Every function catches managed exceptions and turns them into
/// Lua errors through toluaL_exception, so no exception crosses into native Lua code.
/// </summary>
public class GroMoreInterstitialAdManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming Core.Singleton<GroMoreInterstitialAdManager> as the base type lets Lua resolve
		// members not bound here through the base class's table. Every RegFunction and RegVar call
		// below must come between this BeginClass and the EndClass that closes the table.
		L.BeginClass(typeof(GroMoreInterstitialAdManager), typeof(Core.Singleton<GroMoreInterstitialAdManager>), null);
		L.RegFunction("loadOrShowInterstitialAd", loadOrShowInterstitialAd);
		L.RegFunction("LoadInterstitalAd", LoadInterstitalAd);
		L.RegFunction("hasInterstitialAdReady", hasInterstitialAdReady);
		// Lua creates instances by calling GroMoreInterstitialAdManager.New(), which is routed to
		// _CreateGroMoreInterstitialAdManager.
		L.RegFunction("New", _CreateGroMoreInterstitialAdManager);
		// Binds the __tostring metamethod, so tostring(obj) in Lua goes through ToLua's generic
		// ToString conversion.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter: reading obj.needShow in Lua calls
		// get_needShow, and assigning obj.needShow = v calls set_needShow.
		L.RegVar("needShow", get_needShow, set_needShow);
		L.RegVar("m_onAdClicked", get_m_onAdClicked, set_m_onAdClicked);
		L.RegVar("m_onAdDismiss", get_m_onAdDismiss, set_m_onAdDismiss);
		L.RegVar("m_onWaterfallRitFillFail", get_m_onWaterfallRitFillFail, set_m_onWaterfallRitFillFail);
		L.RegVar("m_onError", get_m_onError, set_m_onError);
		L.RegVar("m_onAdShowFailed", get_m_onAdShowFailed, set_m_onAdShowFailed);
		L.RegVar("m_onInterstitialAdLoad", get_m_onInterstitialAdLoad, set_m_onInterstitialAdLoad);
		L.RegVar("m_onAdShow", get_m_onAdShow, set_m_onAdShow);
		L.EndClass();
	}

	/// <summary>
	/// This attribute lets AOT platforms such as IL2CPP marshal the static method as a native
	/// callback for Lua. Every bound function in the class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGroMoreInterstitialAdManager(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack, and New accepts only zero.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Calling New with any argument, for example New(1) where the count is 1, takes the
			// else branch and raises a Lua error instead of constructing an object.
			if (count == 0)
			{
				GroMoreInterstitialAdManager obj = new GroMoreInterstitialAdManager();
				// Pushes the new object as userdata. Returning 1 tells Lua that one value was
				// returned.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GroMoreInterstitialAdManager.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int loadOrShowInterstitialAd(System.IntPtr L)
	{
		try
		{
			// Eight stack slots means self plus seven arguments. A colon call
			// obj:loadOrShowInterstitialAd(a, b, c, d, e, f, g) puts obj at index 1 and a through
			// g at indices 2 to 8. Any other count raises a Lua error before the method runs.
			LuaInterface.ToLua.CheckArgsCount(L, 8);
			GroMoreInterstitialAdManager obj = (GroMoreInterstitialAdManager)LuaInterface.ToLua.CheckObject<GroMoreInterstitialAdManager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// luaL_checkboolean raises a Lua error when the slot is not a boolean, so nil or 0 is
			// rejected here rather than treated as false.
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			// luaL_checknumber returns a double, and the cast truncates toward zero, so 2.7
			// becomes 2 and -2.7 becomes -2.
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
			bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
			bool arg6 = LuaInterface.LuaDLL.luaL_checkboolean(L, 8);
			obj.loadOrShowInterstitialAd(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			// The managed method returns nothing, so no values are pushed.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadInterstitalAd(System.IntPtr L)
	{
		try
		{
			// Seven slots means self plus six arguments. The order matches
			// loadOrShowInterstitialAd except that there is no boolean between the string and the
			// first number.
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			GroMoreInterstitialAdManager obj = (GroMoreInterstitialAdManager)LuaInterface.ToLua.CheckObject<GroMoreInterstitialAdManager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
			bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
			bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
			// The stack values are passed in the same order they were read, so argument order in
			// Lua must match the C# parameter order exactly.
			obj.LoadInterstitalAd(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int hasInterstitialAdReady(System.IntPtr L)
	{
		try
		{
			// Only self is expected, so obj:hasInterstitialAdReady() must be called with no extra
			// arguments.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GroMoreInterstitialAdManager obj = (GroMoreInterstitialAdManager)LuaInterface.ToLua.CheckObject<GroMoreInterstitialAdManager>(L, 1);
			bool o = obj.hasInterstitialAdReady();
			// The bool is pushed as a Lua boolean, and the return value of 1 makes it the single
			// result of the call.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_needShow(System.IntPtr L)
	{
		// o is declared outside the try so the catch block can pass it to toluaL_exception
		// together with the field-specific message. That message covers the case where self turned
		// out to be nil.
		object o = null;

		try
		{
			// ToObject does no type check, unlike CheckObject in the method wrappers. A
			// non-manager object fails at the cast with InvalidCastException, and a nil self fails
			// when the field is read.
			o = LuaInterface.ToLua.ToObject(L, 1);
			GroMoreInterstitialAdManager obj = (GroMoreInterstitialAdManager)o;
			bool ret = obj.needShow;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index needShow on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_onAdClicked(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GroMoreInterstitialAdManager obj = (GroMoreInterstitialAdManager)o;
			System.Action ret = obj.m_onAdClicked;
			// The stored delegate is pushed back to Lua as it is currently held on the object.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdClicked on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_onAdDismiss(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GroMoreInterstitialAdManager obj = (GroMoreInterstitialAdManager)o;
			// m_onDismiss and m_onAdShow share the three-string delegate signature.
			System.Action<System.String, System.String, System.String> ret = obj.m_onAdDismiss;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdDismiss on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_onWaterfallRitFillFail(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GroMoreInterstitialAdManager obj = (GroMoreInterstitialAdManager)o;
			System.Action<System.String> ret = obj.m_onWaterfallRitFillFail;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onWaterfallRitFillFail on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_onError(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GroMoreInterstitialAdManager obj = (GroMoreInterstitialAdManager)o;
			// m_onError and m_onAdShowFailed share the (int, string) delegate signature.
			System.Action<System.Int32, System.String> ret = obj.m_onError;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onError on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_onAdShowFailed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GroMoreInterstitialAdManager obj = (GroMoreInterstitialAdManager)o;
			System.Action<System.Int32, System.String> ret = obj.m_onAdShowFailed;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdShowFailed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_onInterstitialAdLoad(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GroMoreInterstitialAdManager obj = (GroMoreInterstitialAdManager)o;
			System.Action ret = obj.m_onInterstitialAdLoad;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onInterstitialAdLoad on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_onAdShow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GroMoreInterstitialAdManager obj = (GroMoreInterstitialAdManager)o;
			System.Action<System.String, System.String, System.String> ret = obj.m_onAdShow;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdShow on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_needShow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GroMoreInterstitialAdManager obj = (GroMoreInterstitialAdManager)o;
			// For the Lua assignment obj.needShow = true, obj is at index 1 and the new value is
			// at index 2. A non-boolean value raises a Lua error and leaves the field unchanged.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.needShow = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index needShow on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_onAdClicked(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GroMoreInterstitialAdManager obj = (GroMoreInterstitialAdManager)o;
			// CheckDelegate converts the Lua function at index 2 into a System.Action. Assigning
			// it replaces any previously stored callback rather than adding to it.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.m_onAdClicked = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdClicked on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_onAdDismiss(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GroMoreInterstitialAdManager obj = (GroMoreInterstitialAdManager)o;
			// The Lua function is wrapped as an Action taking three strings, so the Lua handler
			// receives three string arguments when the manager invokes it.
			System.Action<System.String, System.String, System.String> arg0 = (System.Action<System.String, System.String, System.String>)LuaInterface.ToLua.CheckDelegate<System.Action<System.String, System.String, System.String>>(L, 2);
			obj.m_onAdDismiss = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdDismiss on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_onWaterfallRitFillFail(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GroMoreInterstitialAdManager obj = (GroMoreInterstitialAdManager)o;
			// The Lua handler for this callback receives a single string argument.
			System.Action<System.String> arg0 = (System.Action<System.String>)LuaInterface.ToLua.CheckDelegate<System.Action<System.String>>(L, 2);
			obj.m_onWaterfallRitFillFail = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onWaterfallRitFillFail on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_onError(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GroMoreInterstitialAdManager obj = (GroMoreInterstitialAdManager)o;
			// The Lua handler receives an integer followed by a string, in the order declared by
			// Action<int, string>.
			System.Action<System.Int32, System.String> arg0 = (System.Action<System.Int32, System.String>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Int32, System.String>>(L, 2);
			obj.m_onError = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onError on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_onAdShowFailed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GroMoreInterstitialAdManager obj = (GroMoreInterstitialAdManager)o;
			// This setter uses the same (int, string) conversion as set_m_onError, but it stores
			// the result in a separate field.
			System.Action<System.Int32, System.String> arg0 = (System.Action<System.Int32, System.String>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Int32, System.String>>(L, 2);
			obj.m_onAdShowFailed = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdShowFailed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_onInterstitialAdLoad(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GroMoreInterstitialAdManager obj = (GroMoreInterstitialAdManager)o;
			// This field takes the same parameterless Action type as m_onAdClicked, and the Lua
			// handler receives no arguments.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.m_onInterstitialAdLoad = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onInterstitialAdLoad on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_onAdShow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GroMoreInterstitialAdManager obj = (GroMoreInterstitialAdManager)o;
			// This uses the three-string conversion shared with set_m_onAdDismiss. Because of the
			// cast, the value must convert to exactly this delegate type.
			System.Action<System.String, System.String, System.String> arg0 = (System.Action<System.String, System.String, System.String>)LuaInterface.ToLua.CheckDelegate<System.Action<System.String, System.String, System.String>>(L, 2);
			// Plain assignment overwrites the field, so assigning a new Lua function drops the
			// earlier handler.
			obj.m_onAdShow = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdShow on a nil value");
		}
	}
}
