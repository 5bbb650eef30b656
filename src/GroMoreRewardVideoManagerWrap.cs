/*
 * Exposes GroMoreRewardVideoManager to Lua scripts through the ToLua binding layer. Register
 * declares the class under its singleton base, then maps Lua-visible names to static callbacks:
 * six instance methods, a New constructor, a tostring hook, and read/write accessors for isShow,
 * m_adState and fourteen delegate fields. Each callback reads its arguments from the Lua stack by
 * position, with slot 1 holding the manager instance, calls the matching C# member, pushes any
 * result and returns how many values it pushed. Every callback catches exceptions and turns them
 * into Lua errors, so no C# exception propagates out through the native call. Lua code can reach
 * these members only after Register has run on the state.
 */
using System;
using LuaInterface;

public class GroMoreRewardVideoManagerWrap
{
	/// <summary>
	/// Builds the Lua-side class table for GroMoreRewardVideoManager; every name registered here
	/// becomes a field or method that Lua code can index on an instance.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second argument names Core.Singleton<GroMoreRewardVideoManager> as the parent type,
		// so the class is linked under the base type's registration rather than standing alone.
		L.BeginClass(typeof(GroMoreRewardVideoManager), typeof(Core.Singleton<GroMoreRewardVideoManager>), null);
		L.RegFunction("loadOrShowVideo", new LuaCSFunction(loadOrShowVideo));
		L.RegFunction("LoadRewardAd", new LuaCSFunction(LoadRewardAd));
		L.RegFunction("ShowRewardAd", new LuaCSFunction(ShowRewardAd));
		L.RegFunction("IsReady", new LuaCSFunction(IsReady));
		L.RegFunction("checkAdStatus", new LuaCSFunction(checkAdStatus));
		L.RegFunction("cleanad", new LuaCSFunction(cleanad));
		// Lua creates instances by calling GroMoreRewardVideoManager.New(), which is routed to the
		// constructor wrapper below.
		L.RegFunction("New", new LuaCSFunction(_CreateGroMoreRewardVideoManager));
		// Lets Lua's tostring on an instance go through the shared ToLua helper instead of
		// printing a bare userdata address.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so Lua can both read and overwrite these
		// fields, including replacing any callback delegate wholesale.
		L.RegVar("isShow", new LuaCSFunction(get_isShow), new LuaCSFunction(set_isShow));
		L.RegVar("m_adState", new LuaCSFunction(get_m_adState), new LuaCSFunction(set_m_adState));
		L.RegVar("m_onRewardVideoAdLoad", new LuaCSFunction(get_m_onRewardVideoAdLoad), new LuaCSFunction(set_m_onRewardVideoAdLoad));
		L.RegVar("m_onSkippedVideo", new LuaCSFunction(get_m_onSkippedVideo), new LuaCSFunction(set_m_onSkippedVideo));
		L.RegVar("m_onRewardVideoAdCached", new LuaCSFunction(get_m_onRewardVideoAdCached), new LuaCSFunction(set_m_onRewardVideoAdCached));
		L.RegVar("m_onViewRenderFaild", new LuaCSFunction(get_m_onViewRenderFaild), new LuaCSFunction(set_m_onViewRenderFaild));
		L.RegVar("m_onVideoError", new LuaCSFunction(get_m_onVideoError), new LuaCSFunction(set_m_onVideoError));
		L.RegVar("m_onAdShow", new LuaCSFunction(get_m_onAdShow), new LuaCSFunction(set_m_onAdShow));
		L.RegVar("m_onAdShowFailed", new LuaCSFunction(get_m_onAdShowFailed), new LuaCSFunction(set_m_onAdShowFailed));
		L.RegVar("m_onWaterfallRitFillFail", new LuaCSFunction(get_m_onWaterfallRitFillFail), new LuaCSFunction(set_m_onWaterfallRitFillFail));
		L.RegVar("m_onRewardVerify", new LuaCSFunction(get_m_onRewardVerify), new LuaCSFunction(set_m_onRewardVerify));
		L.RegVar("m_onAdVideoBarClick", new LuaCSFunction(get_m_onAdVideoBarClick), new LuaCSFunction(set_m_onAdVideoBarClick));
		L.RegVar("m_onAdClose", new LuaCSFunction(get_m_onAdClose), new LuaCSFunction(set_m_onAdClose));
		L.RegVar("m_onVideoComplete", new LuaCSFunction(get_m_onVideoComplete), new LuaCSFunction(set_m_onVideoComplete));
		L.RegVar("m_onRewardVerifyFail", new LuaCSFunction(get_m_onRewardVerifyFail), new LuaCSFunction(set_m_onRewardVerifyFail));
		L.RegVar("m_onError", new LuaCSFunction(get_m_onError), new LuaCSFunction(set_m_onError));
		// Closes the class; only the registrations made between BeginClass and this call belong to
		// the type.
		L.EndClass();
	}
	/// <summary>
	/// The attribute marks the static method as callable from native code through a function
	/// pointer, which ahead-of-time compiled Mono builds need for Lua to invoke it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateGroMoreRewardVideoManager(IntPtr L)
	{
		try
		{
			// Only a call with zero arguments is accepted. Example:
			// GroMoreRewardVideoManager.New() gives a top of 0 and pushes one new object, while
			// New(5) or the colon form puts something in slot 1 and falls through to the throw.
			if (LuaDLL.lua_gettop(L) == 0)
			{
				GroMoreRewardVideoManager o = new GroMoreRewardVideoManager();
				// The new manager is pushed as userdata, and returning 1 tells Lua the call yields
				// exactly that one value.
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GroMoreRewardVideoManager.New");
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error, so the failure surfaces in the calling
			// script instead of unwinding through native frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int loadOrShowVideo(IntPtr L)
	{
		try
		{
			// Eight slots are required: the instance plus seven arguments. Lua must therefore use
			// colon syntax, as in mgr:loadOrShowVideo(group, show, posId, itemId, itemName, uid,
			// fromGame); any other count raises an error before the manager is touched.
			ToLua.CheckArgsCount(L, 8);
			// CheckObject raises a Lua error if slot 1 is not a GroMoreRewardVideoManager, which
			// is why the cast that follows cannot fail on a wrong type.
			GroMoreRewardVideoManager obj = (GroMoreRewardVideoManager)ToLua.CheckObject<GroMoreRewardVideoManager>(L, 1);
			string groMoreGroup = ToLua.CheckString(L, 2);
			bool Show = LuaDLL.luaL_checkboolean(L, 3);
			string BDposId = ToLua.CheckString(L, 4);
			// Lua numbers arrive as doubles and the cast drops the fraction toward zero, so an
			// item id of 3.9 reaches the manager as 3 and -2.5 as -2.
			int BDitemId = (int)LuaDLL.luaL_checknumber(L, 5);
			string BDitemName = ToLua.CheckString(L, 6);
			string BDuid = ToLua.CheckString(L, 7);
			bool is_fromGame = LuaDLL.luaL_checkboolean(L, 8);
			obj.loadOrShowVideo(groMoreGroup, Show, BDposId, BDitemId, BDitemName, BDuid, is_fromGame);
			// Returning 0 means nothing is pushed, so the Lua call evaluates to no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int LoadRewardAd(IntPtr L)
	{
		try
		{
			// Seven slots: the instance plus six arguments. The order differs from
			// loadOrShowVideo: the slot id string comes first, the group second, and there are no
			// Show or BDposId arguments, so the two calls cannot share an argument list.
			ToLua.CheckArgsCount(L, 7);
			GroMoreRewardVideoManager obj = (GroMoreRewardVideoManager)ToLua.CheckObject<GroMoreRewardVideoManager>(L, 1);
			string androidSlotID = ToLua.CheckString(L, 2);
			string groMoreGroup = ToLua.CheckString(L, 3);
			// Same truncating double-to-int conversion as in loadOrShowVideo.
			int BDitemId = (int)LuaDLL.luaL_checknumber(L, 4);
			string BDitemName = ToLua.CheckString(L, 5);
			string BDuid = ToLua.CheckString(L, 6);
			bool is_fromGame = LuaDLL.luaL_checkboolean(L, 7);
			obj.LoadRewardAd(androidSlotID, groMoreGroup, BDitemId, BDitemName, BDuid, is_fromGame);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ShowRewardAd(IntPtr L)
	{
		try
		{
			// Only the instance is expected; passing any extra argument makes the argument-count
			// check raise a Lua error.
			ToLua.CheckArgsCount(L, 1);
			GroMoreRewardVideoManager obj = (GroMoreRewardVideoManager)ToLua.CheckObject<GroMoreRewardVideoManager>(L, 1);
			obj.ShowRewardAd();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IsReady(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GroMoreRewardVideoManager obj = (GroMoreRewardVideoManager)ToLua.CheckObject<GroMoreRewardVideoManager>(L, 1);
			// The result is pushed as a Lua boolean, and returning 1 makes the call yield that
			// single value.
			bool o = obj.IsReady();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int checkAdStatus(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GroMoreRewardVideoManager obj = (GroMoreRewardVideoManager)ToLua.CheckObject<GroMoreRewardVideoManager>(L, 1);
			string o = obj.checkAdStatus();
			// The status string goes back to Lua as one string result.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int cleanad(IntPtr L)
	{
		try
		{
			// Takes only the instance, like ShowRewardAd, and returns nothing to Lua.
			ToLua.CheckArgsCount(L, 1);
			GroMoreRewardVideoManager obj = (GroMoreRewardVideoManager)ToLua.CheckObject<GroMoreRewardVideoManager>(L, 1);
			obj.cleanad();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_isShow(IntPtr L)
	{
		// obj is declared outside the try so the catch block can pass whatever was read from slot
		// 1 to the error helper along with a field-specific message.
		object obj = null;
		try
		{
			// ToObject does no type check here. A wrong type in slot 1 fails at the cast, and a
			// nil slot leaves obj2 null so the field read throws; the catch reports both cases.
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			bool ret = obj2.isShow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passing obj together with the message lets the error report an index on a nil value
			// when slot 1 held no object, instead of only the raw exception text.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isShow on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_adState(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			AdState ret = obj2.m_adState;
			// m_adState is pushed with PushObject, so Lua receives it as an object wrapper rather
			// than as a plain number or string.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_adState on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_onRewardVideoAdLoad(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			Action<string> ret = obj2.m_onRewardVideoAdLoad;
			// Delegate fields use the delegate overload of Push rather than PushObject, so Lua
			// receives something it can call like a function.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onRewardVideoAdLoad on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_onSkippedVideo(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			Action<string> ret = obj2.m_onSkippedVideo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onSkippedVideo on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_onRewardVideoAdCached(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			Action<string> ret = obj2.m_onRewardVideoAdCached;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onRewardVideoAdCached on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_onViewRenderFaild(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			// This callback and m_onVideoError, m_onAdShowFailed and m_onError share the (string,
			// int, string) shape, so a Lua handler for any of them receives those three arguments.
			Action<string, int, string> ret = obj2.m_onViewRenderFaild;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onViewRenderFaild on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_onVideoError(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			Action<string, int, string> ret = obj2.m_onVideoError;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onVideoError on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_onAdShow(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			// m_onAdShow carries four strings, unlike the single-string callbacks around it.
			Action<string, string, string, string> ret = obj2.m_onAdShow;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onAdShow on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_onAdShowFailed(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			Action<string, int, string> ret = obj2.m_onAdShowFailed;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onAdShowFailed on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_onWaterfallRitFillFail(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			// This callback takes two string arguments.
			Action<string, string> ret = obj2.m_onWaterfallRitFillFail;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onWaterfallRitFillFail on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_onRewardVerify(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			// The only callback whose second argument is a bool. A Lua handler receives a string,
			// a boolean and then three strings, in that order.
			Action<string, bool, string, string, string> ret = obj2.m_onRewardVerify;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onRewardVerify on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_onAdVideoBarClick(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			Action<string> ret = obj2.m_onAdVideoBarClick;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onAdVideoBarClick on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_onAdClose(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			Action<string> ret = obj2.m_onAdClose;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onAdClose on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_onVideoComplete(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			Action<string> ret = obj2.m_onVideoComplete;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onVideoComplete on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_onRewardVerifyFail(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			Action<string> ret = obj2.m_onRewardVerifyFail;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onRewardVerifyFail on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_onError(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			Action<string, int, string> ret = obj2.m_onError;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onError on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isShow(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			// The new value must be a Lua boolean in slot 2; slot 1 is the instance, because Lua
			// field assignment passes the object first.
			bool arg = LuaDLL.luaL_checkboolean(L, 2);
			obj2.isShow = arg;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isShow on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_adState(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			// CheckObject raises a Lua error unless slot 2 holds an AdState, so the field cannot
			// be set to an unrelated object from Lua.
			AdState arg = (AdState)ToLua.CheckObject<AdState>(L, 2);
			obj2.m_adState = arg;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_adState on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_onRewardVideoAdLoad(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			// CheckDelegate turns the Lua function in slot 2 into an Action<string>. Plain
			// assignment then replaces the whole delegate, so any handlers previously combined
			// into this field, including ones added from C# with +=, stop being called.
			Action<string> arg = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 2);
			obj2.m_onRewardVideoAdLoad = arg;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onRewardVideoAdLoad on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_onSkippedVideo(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			Action<string> arg = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 2);
			obj2.m_onSkippedVideo = arg;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onSkippedVideo on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_onRewardVideoAdCached(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			Action<string> arg = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 2);
			obj2.m_onRewardVideoAdCached = arg;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onRewardVideoAdCached on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_onViewRenderFaild(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			// The Lua function is wrapped as an Action<string, int, string>, so it must accept a
			// string, a number and a string.
			Action<string, int, string> arg = (Action<string, int, string>)ToLua.CheckDelegate<Action<string, int, string>>(L, 2);
			obj2.m_onViewRenderFaild = arg;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onViewRenderFaild on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_onVideoError(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			Action<string, int, string> arg = (Action<string, int, string>)ToLua.CheckDelegate<Action<string, int, string>>(L, 2);
			obj2.m_onVideoError = arg;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onVideoError on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_onAdShow(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			// The wrapped handler must accept four string arguments, matching the delegate type
			// read back by the getter.
			Action<string, string, string, string> arg = (Action<string, string, string, string>)ToLua.CheckDelegate<Action<string, string, string, string>>(L, 2);
			obj2.m_onAdShow = arg;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onAdShow on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_onAdShowFailed(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			Action<string, int, string> arg = (Action<string, int, string>)ToLua.CheckDelegate<Action<string, int, string>>(L, 2);
			obj2.m_onAdShowFailed = arg;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onAdShowFailed on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_onWaterfallRitFillFail(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			// Assigning replaces the previous two-string handler outright; no combination with
			// existing handlers takes place.
			Action<string, string> arg = (Action<string, string>)ToLua.CheckDelegate<Action<string, string>>(L, 2);
			obj2.m_onWaterfallRitFillFail = arg;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onWaterfallRitFillFail on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_onRewardVerify(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			// The handler type must match the getter's Action<string, bool, string, string,
			// string>, or CheckDelegate raises a Lua error before the field changes.
			Action<string, bool, string, string, string> arg = (Action<string, bool, string, string, string>)ToLua.CheckDelegate<Action<string, bool, string, string, string>>(L, 2);
			obj2.m_onRewardVerify = arg;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onRewardVerify on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_onAdVideoBarClick(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			Action<string> arg = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 2);
			obj2.m_onAdVideoBarClick = arg;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onAdVideoBarClick on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_onAdClose(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			// Like the other setters, assignment replaces the previous handler rather than adding
			// another one.
			Action<string> arg = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 2);
			obj2.m_onAdClose = arg;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onAdClose on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_onVideoComplete(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			Action<string> arg = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 2);
			obj2.m_onVideoComplete = arg;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onVideoComplete on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_onRewardVerifyFail(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			Action<string> arg = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 2);
			obj2.m_onRewardVerifyFail = arg;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onRewardVerifyFail on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_onError(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GroMoreRewardVideoManager obj2 = (GroMoreRewardVideoManager)obj;
			// Last of the delegate setters: slot 2 becomes an Action<string, int, string> that
			// replaces the previous error handler, and any failure is reported with the m_onError
			// message.
			Action<string, int, string> arg = (Action<string, int, string>)ToLua.CheckDelegate<Action<string, int, string>>(L, 2);
			obj2.m_onError = arg;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onError on a nil value");
		}
	}
}
