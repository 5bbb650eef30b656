/*
 * Exposes GroMoreExpressFullScreenVideoAdManager to Lua through ToLua by building a Lua class
 * whose base is Core.Singleton<GroMoreExpressFullScreenVideoAdManager>. Register maps the class's
 * members to static LuaCSFunction callbacks: three instance methods, a no-argument constructor,
 * __tostring, and thirteen properties (needShow plus twelve event delegates). Each callback reads
 * its arguments from the Lua stack, with the instance at index 1 and any value at index 2 onward.
 * It then calls or reads the C# member, pushes any result, and returns how many values it pushed.
 * Every callback catches exceptions and turns them into Lua errors with toluaL_exception, so no C#
 * exception crosses back into native Lua code.
 */
using System;
using LuaInterface;

/// <summary>
/// Every member is static. Register builds the Lua-side class, and the private methods are only
/// reached as the callbacks it registers.
/// </summary>
public class GroMoreExpressFullScreenVideoAdManagerWrap
{
	/// <summary>
	/// Registrations between BeginClass and EndClass attach to the class being built, so every Reg
	/// call must stay inside that pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing the singleton base type makes the Lua class inherit from the table registered
		// for Core.Singleton<GroMoreExpressFullScreenVideoAdManager>, so its members resolve on
		// lookup too.
		L.BeginClass(typeof(GroMoreExpressFullScreenVideoAdManager), typeof(Core.Singleton<GroMoreExpressFullScreenVideoAdManager>));
		// Lua calls these with colon syntax (obj:loadOrShowFullScreenVideoAd(...)), which places
		// the instance at stack index 1 where each wrapper expects it.
		L.RegFunction("loadOrShowFullScreenVideoAd", new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.loadOrShowFullScreenVideoAd));
		L.RegFunction("LoadFullScreenVideoAd", new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.LoadFullScreenVideoAd));
		L.RegFunction("hasFullScreenVideoAdReady", new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.hasFullScreenVideoAdReady));
		// Lua creates instances with ClassName.New(); it maps to the wrapper that only accepts an
		// empty argument list.
		L.RegFunction("New", new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap._CreateGroMoreExpressFullScreenVideoAdManager));
		// ToLua's shared op_ToString handles tostring() on instances, so nothing type-specific is
		// needed here.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter and a setter: reading obj.needShow runs the getter with obj at
		// index 1, and assigning runs the setter with the new value at index 2.
		L.RegVar("needShow", new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.get_needShow), new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.set_needShow));
		L.RegVar("m_onOnError", new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.get_m_onOnError), new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.set_m_onOnError));
		L.RegVar("m_onFullScreenVideoAdLoad", new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.get_m_onFullScreenVideoAdLoad), new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.set_m_onFullScreenVideoAdLoad));
		L.RegVar("m_onFullScreenVideoAdCached", new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.get_m_onFullScreenVideoAdCached), new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.set_m_onFullScreenVideoAdCached));
		L.RegVar("m_onViewRenderFail", new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.get_m_onViewRenderFail), new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.set_m_onViewRenderFail));
		L.RegVar("m_onAdShow", new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.get_m_onAdShow), new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.set_m_onAdShow));
		L.RegVar("m_onAdVideoBarClick", new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.get_m_onAdVideoBarClick), new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.set_m_onAdVideoBarClick));
		L.RegVar("m_onAdClose", new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.get_m_onAdClose), new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.set_m_onAdClose));
		L.RegVar("m_onVideoComplete", new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.get_m_onVideoComplete), new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.set_m_onVideoComplete));
		L.RegVar("m_onVideoError", new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.get_m_onVideoError), new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.set_m_onVideoError));
		L.RegVar("m_onSkippedVideo", new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.get_m_onSkippedVideo), new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.set_m_onSkippedVideo));
		L.RegVar("m_onWaterfallRitFillFail", new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.get_m_onWaterfallRitFillFail), new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.set_m_onWaterfallRitFillFail));
		L.RegVar("m_onAdShowFailed", new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.get_m_onAdShowFailed), new LuaCSFunction(GroMoreExpressFullScreenVideoAdManagerWrap.set_m_onAdShowFailed));
		// Closes the class scope; the class is only complete after this call.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native code, which ahead-of-time
	/// compiled Mono or IL2CPP builds need for callbacks handed to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGroMoreExpressFullScreenVideoAdManager(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count. New() yields 0 and succeeds; New(x) yields 1
			// and falls to the error branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				GroMoreExpressFullScreenVideoAdManager o = new GroMoreExpressFullScreenVideoAdManager();
				// Pushes the new object as userdata and returns 1, the count of values handed back
				// to Lua.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// Raises a Lua error naming the constructor, so any argument at all is rejected
				// rather than ignored.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GroMoreExpressFullScreenVideoAdManager.New");
			}
		}
		catch (Exception e)
		{
			// Converts the exception into a Lua error so it never unwinds through the native Lua
			// call frames.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int loadOrShowFullScreenVideoAd(IntPtr L)
	{
		int result;
		try
		{
			// Expects eight stack slots: the instance plus seven arguments. A call with a
			// different count raises a Lua error before any argument is read.
			ToLua.CheckArgsCount(L, 8);
			// CheckObject raises an error unless index 1 holds a
			// GroMoreExpressFullScreenVideoAdManager, which catches a dot-call that omits self.
			GroMoreExpressFullScreenVideoAdManager groMoreExpressFullScreenVideoAdManager = (GroMoreExpressFullScreenVideoAdManager)ToLua.CheckObject<GroMoreExpressFullScreenVideoAdManager>(L, 1);
			string id = ToLua.CheckString(L, 2);
			// In this method the landscape flag is the second Lua argument after self. In
			// LoadFullScreenVideoAd it comes fifth, so callers must follow each method's own
			// order.
			bool isOrientationLandscape = LuaDLL.luaL_checkboolean(L, 3);
			// luaL_checknumber returns a double, and the cast truncates toward zero, so 2.9
			// becomes 2 and -1.5 becomes -1.
			int rewardAmount = (int)LuaDLL.luaL_checknumber(L, 4);
			int orientation = (int)LuaDLL.luaL_checknumber(L, 5);
			bool muted = LuaDLL.luaL_checkboolean(L, 6);
			// Only this method takes a show flag. The Lua order is id, isOrientationLandscape,
			// rewardAmount, orientation, muted, show, shakeable.
			bool show = LuaDLL.luaL_checkboolean(L, 7);
			bool shakeable = LuaDLL.luaL_checkboolean(L, 8);
			groMoreExpressFullScreenVideoAdManager.loadOrShowFullScreenVideoAd(id, isOrientationLandscape, rewardAmount, orientation, muted, show, shakeable);
			// Returns 0, so the Lua call yields no values; any outcome arrives later through the
			// registered delegate properties.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadFullScreenVideoAd(IntPtr L)
	{
		int result;
		try
		{
			// Seven slots: the instance and six arguments in the order id, rewardAmount,
			// orientation, muted, isOrientationLandscape, shakeable.
			ToLua.CheckArgsCount(L, 7);
			GroMoreExpressFullScreenVideoAdManager groMoreExpressFullScreenVideoAdManager = (GroMoreExpressFullScreenVideoAdManager)ToLua.CheckObject<GroMoreExpressFullScreenVideoAdManager>(L, 1);
			string id = ToLua.CheckString(L, 2);
			// The same truncating double-to-int conversion as in loadOrShowFullScreenVideoAd
			// applies to both numeric arguments.
			int rewardAmount = (int)LuaDLL.luaL_checknumber(L, 3);
			int orientation = (int)LuaDLL.luaL_checknumber(L, 4);
			bool muted = LuaDLL.luaL_checkboolean(L, 5);
			bool isOrientationLandscape = LuaDLL.luaL_checkboolean(L, 6);
			bool shakeable = LuaDLL.luaL_checkboolean(L, 7);
			// The C# parameter order matches the Lua order read above, so positions map one to
			// one.
			groMoreExpressFullScreenVideoAdManager.LoadFullScreenVideoAd(id, rewardAmount, orientation, muted, isOrientationLandscape, shakeable);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int hasFullScreenVideoAdReady(IntPtr L)
	{
		int result;
		try
		{
			// Only the instance is accepted; any extra argument fails the count check.
			ToLua.CheckArgsCount(L, 1);
			GroMoreExpressFullScreenVideoAdManager groMoreExpressFullScreenVideoAdManager = (GroMoreExpressFullScreenVideoAdManager)ToLua.CheckObject<GroMoreExpressFullScreenVideoAdManager>(L, 1);
			bool b = groMoreExpressFullScreenVideoAdManager.hasFullScreenVideoAdReady();
			// Pushes a Lua boolean and returns 1, so Lua receives exactly one true/false value.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_needShow(IntPtr L)
	{
		// Declared outside the try so the catch block can pass whatever was read to
		// toluaL_exception, which uses it with the message to report indexing a nil value.
		object o = null;
		int result;
		try
		{
			// ToObject does not type-check. A nil receiver makes the cast or member access throw,
			// and the catch reports it as indexing needShow on a nil value.
			o = ToLua.ToObject(L, 1);
			bool needShow = ((GroMoreExpressFullScreenVideoAdManager)o).needShow;
			LuaDLL.lua_pushboolean(L, needShow);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index needShow on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_onOnError(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			// Delegate getters follow the same pattern: fetch the instance without checking it,
			// read the field, and push the current delegate for Lua to call or compare.
			o = ToLua.ToObject(L, 1);
			// The handler takes an int and a string, so a Lua function stored here is called with
			// those two values.
			Action<int, string> mOnOnError = ((GroMoreExpressFullScreenVideoAdManager)o).m_onOnError;
			ToLua.Push(L, mOnOnError);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onOnError on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_onFullScreenVideoAdLoad(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			// A parameterless Action, so the stored handler is invoked with no arguments.
			Action mOnFullScreenVideoAdLoad = ((GroMoreExpressFullScreenVideoAdManager)o).m_onFullScreenVideoAdLoad;
			ToLua.Push(L, mOnFullScreenVideoAdLoad);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onFullScreenVideoAdLoad on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_onFullScreenVideoAdCached(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			// The same parameterless Action shape as m_onFullScreenVideoAdLoad; only the field
			// read differs.
			Action mOnFullScreenVideoAdCached = ((GroMoreExpressFullScreenVideoAdManager)o).m_onFullScreenVideoAdCached;
			ToLua.Push(L, mOnFullScreenVideoAdCached);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onFullScreenVideoAdCached on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_onViewRenderFail(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			// Another int-and-string handler, the same shape as m_onOnError.
			Action<int, string> mOnViewRenderFail = ((GroMoreExpressFullScreenVideoAdManager)o).m_onViewRenderFail;
			ToLua.Push(L, mOnViewRenderFail);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onViewRenderFail on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_onAdShow(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			// This handler takes three strings, the only three-argument delegate among the
			// properties.
			Action<string, string, string> mOnAdShow = ((GroMoreExpressFullScreenVideoAdManager)o).m_onAdShow;
			ToLua.Push(L, mOnAdShow);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdShow on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_onAdVideoBarClick(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			// Parameterless Action; the getter returns whatever handler is currently stored.
			Action mOnAdVideoBarClick = ((GroMoreExpressFullScreenVideoAdManager)o).m_onAdVideoBarClick;
			ToLua.Push(L, mOnAdVideoBarClick);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdVideoBarClick on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_onAdClose(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			// Parameterless Action; the value pushed is the field's current delegate.
			Action mOnAdClose = ((GroMoreExpressFullScreenVideoAdManager)o).m_onAdClose;
			ToLua.Push(L, mOnAdClose);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdClose on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_onVideoComplete(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			// Parameterless Action read straight from the instance.
			Action mOnVideoComplete = ((GroMoreExpressFullScreenVideoAdManager)o).m_onVideoComplete;
			ToLua.Push(L, mOnVideoComplete);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onVideoComplete on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_onVideoError(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			// The int-and-string shape again, like the other error-style handlers.
			Action<int, string> mOnVideoError = ((GroMoreExpressFullScreenVideoAdManager)o).m_onVideoError;
			ToLua.Push(L, mOnVideoError);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onVideoError on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_onSkippedVideo(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			// Parameterless Action read straight from the instance.
			Action mOnSkippedVideo = ((GroMoreExpressFullScreenVideoAdManager)o).m_onSkippedVideo;
			ToLua.Push(L, mOnSkippedVideo);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onSkippedVideo on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_onWaterfallRitFillFail(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			// The only handler taking a single string argument.
			Action<string> mOnWaterfallRitFillFail = ((GroMoreExpressFullScreenVideoAdManager)o).m_onWaterfallRitFillFail;
			ToLua.Push(L, mOnWaterfallRitFillFail);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onWaterfallRitFillFail on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_onAdShowFailed(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			// The int-and-string shape again, read straight from the instance.
			Action<int, string> mOnAdShowFailed = ((GroMoreExpressFullScreenVideoAdManager)o).m_onAdShowFailed;
			ToLua.Push(L, mOnAdShowFailed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onAdShowFailed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_needShow(IntPtr L)
	{
		// Kept outside the try, as in the getters, so the error path can include the receiver that
		// was read.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreExpressFullScreenVideoAdManager groMoreExpressFullScreenVideoAdManager = (GroMoreExpressFullScreenVideoAdManager)obj;
			// luaL_checkboolean raises a Lua error when index 2 is not a boolean, so setting
			// needShow to a number or nil fails rather than coercing.
			bool needShow = LuaDLL.luaL_checkboolean(L, 2);
			// Plain field assignment; later calls to the manager read the new value.
			groMoreExpressFullScreenVideoAdManager.needShow = needShow;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index needShow on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_onOnError(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreExpressFullScreenVideoAdManager groMoreExpressFullScreenVideoAdManager = (GroMoreExpressFullScreenVideoAdManager)obj;
			// CheckDelegate turns the Lua function at index 2 into an Action<int, string> and
			// raises an error if the value cannot be converted.
			Action<int, string> mOnOnError = (Action<int, string>)ToLua.CheckDelegate<Action<int, string>>(L, 2);
			// Uses = rather than +=, so a new handler replaces any earlier one instead of being
			// added alongside it.
			groMoreExpressFullScreenVideoAdManager.m_onOnError = mOnOnError;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onOnError on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_onFullScreenVideoAdLoad(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreExpressFullScreenVideoAdManager groMoreExpressFullScreenVideoAdManager = (GroMoreExpressFullScreenVideoAdManager)obj;
			// The Lua function must fit a parameterless Action. Assigning replaces the previous
			// handler.
			Action mOnFullScreenVideoAdLoad = (Action)ToLua.CheckDelegate<Action>(L, 2);
			groMoreExpressFullScreenVideoAdManager.m_onFullScreenVideoAdLoad = mOnFullScreenVideoAdLoad;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onFullScreenVideoAdLoad on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_onFullScreenVideoAdCached(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreExpressFullScreenVideoAdManager groMoreExpressFullScreenVideoAdManager = (GroMoreExpressFullScreenVideoAdManager)obj;
			// Converted to a parameterless Action; the old handler is overwritten, not chained.
			Action mOnFullScreenVideoAdCached = (Action)ToLua.CheckDelegate<Action>(L, 2);
			groMoreExpressFullScreenVideoAdManager.m_onFullScreenVideoAdCached = mOnFullScreenVideoAdCached;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onFullScreenVideoAdCached on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_onViewRenderFail(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreExpressFullScreenVideoAdManager groMoreExpressFullScreenVideoAdManager = (GroMoreExpressFullScreenVideoAdManager)obj;
			// Expects a function taking an int and a string; the assignment below replaces the
			// existing handler.
			Action<int, string> mOnViewRenderFail = (Action<int, string>)ToLua.CheckDelegate<Action<int, string>>(L, 2);
			groMoreExpressFullScreenVideoAdManager.m_onViewRenderFail = mOnViewRenderFail;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onViewRenderFail on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_onAdShow(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreExpressFullScreenVideoAdManager groMoreExpressFullScreenVideoAdManager = (GroMoreExpressFullScreenVideoAdManager)obj;
			// The Lua function is wrapped as an Action with three string parameters to match the
			// field's type.
			Action<string, string, string> mOnAdShow = (Action<string, string, string>)ToLua.CheckDelegate<Action<string, string, string>>(L, 2);
			groMoreExpressFullScreenVideoAdManager.m_onAdShow = mOnAdShow;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onAdShow on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_onAdVideoBarClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreExpressFullScreenVideoAdManager groMoreExpressFullScreenVideoAdManager = (GroMoreExpressFullScreenVideoAdManager)obj;
			// Converted to a parameterless Action and stored by replacement.
			Action mOnAdVideoBarClick = (Action)ToLua.CheckDelegate<Action>(L, 2);
			groMoreExpressFullScreenVideoAdManager.m_onAdVideoBarClick = mOnAdVideoBarClick;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onAdVideoBarClick on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_onAdClose(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreExpressFullScreenVideoAdManager groMoreExpressFullScreenVideoAdManager = (GroMoreExpressFullScreenVideoAdManager)obj;
			// Converted to a parameterless Action; setting it again discards the previous handler.
			Action mOnAdClose = (Action)ToLua.CheckDelegate<Action>(L, 2);
			groMoreExpressFullScreenVideoAdManager.m_onAdClose = mOnAdClose;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onAdClose on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_onVideoComplete(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreExpressFullScreenVideoAdManager groMoreExpressFullScreenVideoAdManager = (GroMoreExpressFullScreenVideoAdManager)obj;
			// Converted to a parameterless Action and stored by replacement.
			Action mOnVideoComplete = (Action)ToLua.CheckDelegate<Action>(L, 2);
			groMoreExpressFullScreenVideoAdManager.m_onVideoComplete = mOnVideoComplete;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onVideoComplete on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_onVideoError(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreExpressFullScreenVideoAdManager groMoreExpressFullScreenVideoAdManager = (GroMoreExpressFullScreenVideoAdManager)obj;
			// The Lua function is wrapped as an Action<int, string>, matching m_onVideoError's
			// declared type.
			Action<int, string> mOnVideoError = (Action<int, string>)ToLua.CheckDelegate<Action<int, string>>(L, 2);
			groMoreExpressFullScreenVideoAdManager.m_onVideoError = mOnVideoError;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onVideoError on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_onSkippedVideo(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreExpressFullScreenVideoAdManager groMoreExpressFullScreenVideoAdManager = (GroMoreExpressFullScreenVideoAdManager)obj;
			// Converted to a parameterless Action; only the most recent assignment stays attached.
			Action mOnSkippedVideo = (Action)ToLua.CheckDelegate<Action>(L, 2);
			groMoreExpressFullScreenVideoAdManager.m_onSkippedVideo = mOnSkippedVideo;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onSkippedVideo on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_onWaterfallRitFillFail(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreExpressFullScreenVideoAdManager groMoreExpressFullScreenVideoAdManager = (GroMoreExpressFullScreenVideoAdManager)obj;
			// The Lua function is wrapped as an Action<string>, the single-argument shape this
			// field declares.
			Action<string> mOnWaterfallRitFillFail = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 2);
			groMoreExpressFullScreenVideoAdManager.m_onWaterfallRitFillFail = mOnWaterfallRitFillFail;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onWaterfallRitFillFail on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_onAdShowFailed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreExpressFullScreenVideoAdManager groMoreExpressFullScreenVideoAdManager = (GroMoreExpressFullScreenVideoAdManager)obj;
			// The Lua function is wrapped as an Action<int, string>; as with every setter here,
			// the assignment replaces rather than adds.
			Action<int, string> mOnAdShowFailed = (Action<int, string>)ToLua.CheckDelegate<Action<int, string>>(L, 2);
			groMoreExpressFullScreenVideoAdManager.m_onAdShowFailed = mOnAdShowFailed;
			result = 0;
		}
		catch (Exception e)
		{
			// A failed conversion or a nil receiver lands here and is reported with this
			// property's name.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onAdShowFailed on a nil value");
		}
		return result;
	}
}
