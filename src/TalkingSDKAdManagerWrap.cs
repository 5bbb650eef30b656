/*
 * Lets Lua scripts drive the TalkingSDKAdManager singleton through ToLua. Register builds the Lua
 * class table once, and every other static method here is a LuaCSFunction that Lua calls with the
 * manager in stack slot 1. Method wrappers check the argument count and types, forward the call,
 * and push at most one result. Field wrappers read or replace the manager's 49 callback delegates
 * and its four boolean flags, so a script installs a handler by assigning a function to a field.
 * Each wrapper catches any C# exception and turns it into a Lua error, so exceptions never reach
 * the Lua runtime directly.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own. Every value it reads or writes lives on the TalkingSDKAdManager
/// instance passed from Lua, or in that type's static fields.
/// </summary>
public class TalkingSDKAdManagerWrap
{
	/// <summary>
	/// Must run on a LuaState before any script uses the TalkingSDKAdManager table. BeginClass
	/// opens the class, every RegFunction and RegVar below attaches to it, and EndClass closes it,
	/// so new bindings belong between those two calls. The strings are the names Lua sees, which is
	/// why isRewardAdReady and isRewardAdLoading keep their lower-case spelling on the Lua side.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MonoSingleton<TalkingSDKAdManager> as the base type lets Lua lookups that miss
		// on this class fall back to members registered for that base class.
		L.BeginClass(typeof(TalkingSDKAdManager), typeof(Game.MonoSingleton<TalkingSDKAdManager>));
		// Methods are registered under their C# names and read the manager from slot 1, so Lua
		// calls them with colon syntax, for example mgr:ShowExpressRewardAd(). A dot call such as
		// mgr.ShowExpressRewardAd() leaves slot 1 empty, and the argument count check fails.
		L.RegFunction("LoadExpressRewardAd", new LuaCSFunction(TalkingSDKAdManagerWrap.LoadExpressRewardAd));
		L.RegFunction("ShowExpressRewardAd", new LuaCSFunction(TalkingSDKAdManagerWrap.ShowExpressRewardAd));
		L.RegFunction("LoadExpressFeedAd", new LuaCSFunction(TalkingSDKAdManagerWrap.LoadExpressFeedAd));
		L.RegFunction("ShowExpressFeedAd", new LuaCSFunction(TalkingSDKAdManagerWrap.ShowExpressFeedAd));
		L.RegFunction("RemoveExpressFeedAd", new LuaCSFunction(TalkingSDKAdManagerWrap.RemoveExpressFeedAd));
		L.RegFunction("DisposeExpressFeedAd", new LuaCSFunction(TalkingSDKAdManagerWrap.DisposeExpressFeedAd));
		L.RegFunction("isRewardAdReady", new LuaCSFunction(TalkingSDKAdManagerWrap.isRewardAdReady));
		L.RegFunction("isRewardAdLoading", new LuaCSFunction(TalkingSDKAdManagerWrap.isRewardAdLoading));
		L.RegFunction("GetActivity", new LuaCSFunction(TalkingSDKAdManagerWrap.GetActivity));
		// __eq makes Lua's == on two managers use op_Equality below instead of raw userdata
		// identity. __tostring reuses ToLua's shared formatter and needs no wrapper here.
		L.RegFunction("__eq", new LuaCSFunction(TalkingSDKAdManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so Lua can both read and assign the field.
		// Every entry from here through m_installedCallBack is a delegate field: assigning a Lua
		// function installs that handler, and reading returns the one currently stored.
		L.RegVar("m_loadSplashAdCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_loadSplashAdCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_loadSplashAdCallBack));
		L.RegVar("m_needSplashAdCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_needSplashAdCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_needSplashAdCallBack));
		L.RegVar("m_errorSplashAdCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_errorSplashAdCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_errorSplashAdCallBack));
		L.RegVar("m_showSplashAdCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_showSplashAdCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_showSplashAdCallBack));
		L.RegVar("m_clickSplashAdCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_clickSplashAdCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_clickSplashAdCallBack));
		L.RegVar("m_skipSplashAdCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_skipSplashAdCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_skipSplashAdCallBack));
		L.RegVar("m_timeOverSplashAdCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_timeOverSplashAdCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_timeOverSplashAdCallBack));
		L.RegVar("m_closeSplashAdCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_closeSplashAdCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_closeSplashAdCallBack));
		L.RegVar("m_loadNativeAdCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_loadNativeAdCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_loadNativeAdCallBack));
		L.RegVar("m_needNativeAdCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_needNativeAdCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_needNativeAdCallBack));
		L.RegVar("m_errorNativeAdCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_errorNativeAdCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_errorNativeAdCallBack));
		L.RegVar("m_showNativeAdCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_showNativeAdCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_showNativeAdCallBack));
		L.RegVar("m_clickNativeAdCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_clickNativeAdCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_clickNativeAdCallBack));
		L.RegVar("m_dismissNativeAdCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_dismissNativeAdCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_dismissNativeAdCallBack));
		// The reward-video callbacks run from here to m_needRewardVideoCallBack. The getter and
		// setter pairs all follow the same pattern, so a new callback field needs one RegVar line
		// plus one get_ and one set_ method shaped like the others.
		L.RegVar("m_loadRewardVideoCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_loadRewardVideoCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_loadRewardVideoCallBack));
		L.RegVar("m_onRewardAdFailedToShowCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_onRewardAdFailedToShowCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_onRewardAdFailedToShowCallBack));
		L.RegVar("m_closeRewardVideoCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_closeRewardVideoCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_closeRewardVideoCallBack));
		L.RegVar("m_errorRewardVideoCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_errorRewardVideoCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_errorRewardVideoCallBack));
		L.RegVar("m_onRewardAdOpenedCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_onRewardAdOpenedCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_onRewardAdOpenedCallBack));
		L.RegVar("m_showRewardVideoCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_showRewardVideoCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_showRewardVideoCallBack));
		L.RegVar("m_clickRewardVideoCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_clickRewardVideoCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_clickRewardVideoCallBack));
		L.RegVar("m_completeRewardVideoCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_completeRewardVideoCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_completeRewardVideoCallBack));
		// m_rewardVerifyCallBack is the only callback typed Action<string>. Every other delegate
		// field registered here is a parameterless Action, so a Lua handler assigned to this field
		// should accept one string.
		L.RegVar("m_rewardVerifyCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_rewardVerifyCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_rewardVerifyCallBack));
		L.RegVar("m_needRewardVideoCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_needRewardVideoCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_needRewardVideoCallBack));
		L.RegVar("m_loadFullScreenVideoCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_loadFullScreenVideoCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_loadFullScreenVideoCallBack));
		L.RegVar("m_needFullScreenVideoCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_needFullScreenVideoCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_needFullScreenVideoCallBack));
		L.RegVar("m_closeFullScreenVideoCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_closeFullScreenVideoCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_closeFullScreenVideoCallBack));
		L.RegVar("m_errorFullScreenVideoCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_errorFullScreenVideoCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_errorFullScreenVideoCallBack));
		L.RegVar("m_cachFullScreenVideoCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_cachFullScreenVideoCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_cachFullScreenVideoCallBack));
		L.RegVar("m_showFullScreenVideoCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_showFullScreenVideoCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_showFullScreenVideoCallBack));
		L.RegVar("m_clickFullScreenVideoCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_clickFullScreenVideoCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_clickFullScreenVideoCallBack));
		L.RegVar("m_skippedFullScreenVideoCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_skippedFullScreenVideoCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_skippedFullScreenVideoCallBack));
		L.RegVar("m_completeFullScreenVideoCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_completeFullScreenVideoCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_completeFullScreenVideoCallBack));
		L.RegVar("m_loadExpressCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_loadExpressCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_loadExpressCallBack));
		L.RegVar("m_needExpressCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_needExpressCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_needExpressCallBack));
		L.RegVar("m_closeExpressCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_closeExpressCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_closeExpressCallBack));
		L.RegVar("m_errorExpressCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_errorExpressCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_errorExpressCallBack));
		L.RegVar("m_showExpressCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_showExpressCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_showExpressCallBack));
		L.RegVar("m_clickExpressCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_clickExpressCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_clickExpressCallBack));
		L.RegVar("m_renderErrorExpressCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_renderErrorExpressCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_renderErrorExpressCallBack));
		L.RegVar("m_renderSuccExpressCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_renderSuccExpressCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_renderSuccExpressCallBack));
		L.RegVar("m_refuseExpressCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_refuseExpressCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_refuseExpressCallBack));
		L.RegVar("m_dislikeExpressCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_dislikeExpressCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_dislikeExpressCallBack));
		L.RegVar("m_idleCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_idleCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_idleCallBack));
		L.RegVar("m_downloadActiveCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_downloadActiveCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_downloadActiveCallBack));
		L.RegVar("m_downloadPausedCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_downloadPausedCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_downloadPausedCallBack));
		L.RegVar("m_downloadFailedCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_downloadFailedCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_downloadFailedCallBack));
		L.RegVar("m_downloadFinishedCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_downloadFinishedCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_downloadFinishedCallBack));
		L.RegVar("m_installedCallBack", new LuaCSFunction(TalkingSDKAdManagerWrap.get_m_installedCallBack), new LuaCSFunction(TalkingSDKAdManagerWrap.set_m_installedCallBack));
		// The last four entries are booleans. ExpressAdIsLoading and ExpressAdIsClick are static
		// on TalkingSDKAdManager, so they are shared across instances and their wrappers never
		// read slot 1. RewardVideoLoadingState and RewardVideoReadyState belong to the instance
		// passed in.
		L.RegVar("ExpressAdIsLoading", new LuaCSFunction(TalkingSDKAdManagerWrap.get_ExpressAdIsLoading), new LuaCSFunction(TalkingSDKAdManagerWrap.set_ExpressAdIsLoading));
		L.RegVar("ExpressAdIsClick", new LuaCSFunction(TalkingSDKAdManagerWrap.get_ExpressAdIsClick), new LuaCSFunction(TalkingSDKAdManagerWrap.set_ExpressAdIsClick));
		L.RegVar("RewardVideoLoadingState", new LuaCSFunction(TalkingSDKAdManagerWrap.get_RewardVideoLoadingState), new LuaCSFunction(TalkingSDKAdManagerWrap.set_RewardVideoLoadingState));
		L.RegVar("RewardVideoReadyState", new LuaCSFunction(TalkingSDKAdManagerWrap.get_RewardVideoReadyState), new LuaCSFunction(TalkingSDKAdManagerWrap.set_RewardVideoReadyState));
		// Closes the class opened by BeginClass; the two calls must stay paired.
		L.EndClass();
	}

	/// <summary>
	/// Lua form is mgr:LoadExpressRewardAd(s1, s2, s3, width, s4, s5): exactly seven stack slots
	/// counting the manager. Any other count raises an error in CheckArgsCount before a single
	/// argument is read. The wrapper returns 0, so the Lua call produces no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadExpressRewardAd(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 7);
			// CheckObject verifies that slot 1 really holds a TalkingSDKAdManager. A call made
			// without self therefore fails here with a type error, instead of treating the first
			// string as the manager.
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)ToLua.CheckObject<TalkingSDKAdManager>(L, 1);
			// Slots 2, 3, 4, 6 and 7 are read as strings and forwarded in that order. Lua
			// arguments are positional, so the script must keep exactly the C# parameter order.
			string str = ToLua.CheckString(L, 2);
			string str2 = ToLua.CheckString(L, 3);
			string str3 = ToLua.CheckString(L, 4);
			// luaL_checknumber yields a double, and the cast truncates toward zero. A width of
			// 720.9 from Lua arrives as 720, and -3.5 arrives as -3.
			int expressWidth = (int)LuaDLL.luaL_checknumber(L, 5);
			string str4 = ToLua.CheckString(L, 6);
			string str5 = ToLua.CheckString(L, 7);
			talkingSDKAdManager.LoadExpressRewardAd(str, str2, str3, expressWidth, str4, str5);
			result = 0;
		}
		catch (Exception e)
		{
			// Turns any exception from the argument checks or the manager call into a Lua error,
			// so it does not escape into the native Lua runtime. Null object and null message are
			// passed because this is a method call, not a field access on a possibly nil target.
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	/// <summary>
	/// Takes only the manager: mgr:ShowExpressRewardAd(). The count must be exactly 1, so even a
	/// stray extra argument is rejected, and nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowExpressRewardAd(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)ToLua.CheckObject<TalkingSDKAdManager>(L, 1);
			talkingSDKAdManager.ShowExpressRewardAd();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	/// <summary>
	/// mgr:LoadExpressFeedAd(s) takes one string after the manager. Unlike the reward loader, it
	/// hands the manager's bool result back to Lua, so the wrapper returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadExpressFeedAd(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)ToLua.CheckObject<TalkingSDKAdManager>(L, 1);
			string str = ToLua.CheckString(L, 2);
			bool b = talkingSDKAdManager.LoadExpressFeedAd(str);
			// The push and the returned count must agree. Returning 1 without pushing, or pushing
			// and returning 0, would leave the Lua caller reading the wrong stack slot as the
			// result.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	/// <summary>
	/// Needs exactly nine slots: the manager, five numbers, then three booleans. They map by
	/// position onto x, y, width, height, expressWidth, centerHor, centerVir and opacity, so
	/// reordering on either side silently swaps meanings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowExpressFeedAd(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 9);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)ToLua.CheckObject<TalkingSDKAdManager>(L, 1);
			// Numbers arrive as doubles and are narrowed to float. Whole values such as 1080 pass
			// unchanged, but a float keeps only about seven significant digits, so 0.1 becomes
			// roughly 0.100000001.
			float x = (float)LuaDLL.luaL_checknumber(L, 2);
			float y = (float)LuaDLL.luaL_checknumber(L, 3);
			float width = (float)LuaDLL.luaL_checknumber(L, 4);
			float height = (float)LuaDLL.luaL_checknumber(L, 5);
			// expressWidth stays fractional here as a float, whereas LoadExpressRewardAd casts its
			// width to int. A value of 360.5 reaches this method as 360.5 but reaches the reward
			// loader as 360.
			float expressWidth = (float)LuaDLL.luaL_checknumber(L, 6);
			// luaL_checkboolean raises a type error unless the slot holds a Lua boolean. Pass true
			// or false; 1, 0 or nil is rejected rather than converted.
			bool centerHor = LuaDLL.luaL_checkboolean(L, 7);
			bool centerVir = LuaDLL.luaL_checkboolean(L, 8);
			bool opacity = LuaDLL.luaL_checkboolean(L, 9);
			talkingSDKAdManager.ShowExpressFeedAd(x, y, width, height, expressWidth, centerHor, centerVir, opacity);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	/// <summary>
	/// Validates that the single argument is the manager and forwards to RemoveExpressFeedAd. How
	/// removal differs from DisposeExpressFeedAd is up to the manager; both wrappers have the same
	/// shape and return no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveExpressFeedAd(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)ToLua.CheckObject<TalkingSDKAdManager>(L, 1);
			talkingSDKAdManager.RemoveExpressFeedAd();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	/// <summary>
	/// Same shape as RemoveExpressFeedAd: exactly one argument, checked as a TalkingSDKAdManager,
	/// and no values pushed. Only the manager method that is called differs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisposeExpressFeedAd(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)ToLua.CheckObject<TalkingSDKAdManager>(L, 1);
			talkingSDKAdManager.DisposeExpressFeedAd();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	/// <summary>
	/// Calls the manager's isRewardAdReady method and pushes its bool. This is a separate member
	/// from the RewardVideoReadyState field exposed through get_RewardVideoReadyState; the two are
	/// read by different wrappers and need not hold the same value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int isRewardAdReady(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)ToLua.CheckObject<TalkingSDKAdManager>(L, 1);
			bool b = talkingSDKAdManager.isRewardAdReady();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	/// <summary>
	/// Calls the manager's isRewardAdLoading method, a member distinct from the
	/// RewardVideoLoadingState field that Lua reads through its own getter. It takes exactly one
	/// argument and pushes one bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int isRewardAdLoading(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)ToLua.CheckObject<TalkingSDKAdManager>(L, 1);
			bool b = talkingSDKAdManager.isRewardAdLoading();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	/// <summary>
	/// Pushes the UnityEngine.AndroidJavaObject returned by the manager and returns 1, so Lua
	/// receives one value. PushObject is used because AndroidJavaObject is a plain C# object rather
	/// than a UnityEngine.Object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetActivity(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)ToLua.CheckObject<TalkingSDKAdManager>(L, 1);
			UnityEngine.AndroidJavaObject o = talkingSDKAdManager.GetActivity();
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	/// <summary>
	/// Backs the __eq metamethod. Both operands are read with ToObject, with no type check, and
	/// cast to UnityEngine.Object; a value of any other kind makes the cast throw, and the catch
	/// turns that into a Lua error. The comparison then uses Unity's overloaded ==, which also
	/// treats a destroyed object as equal to null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Because x and y are typed UnityEngine.Object, this == resolves to Unity's operator
			// rather than plain reference equality.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	/// <summary>
	/// Shared pattern for every callback getter below. There is no count check, since a field read
	/// always carries just the target. ToObject reads slot 1 without a type check; the cast throws
	/// if slot 1 holds another object, and the field access throws if it is null. o is declared
	/// before the try so the catch can pass whatever was in slot 1 to toluaL_exception.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_loadSplashAdCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			// Reading the field only fetches the stored delegate; the handler is not invoked. Push
			// converts that Action into a value Lua can hold.
			Action d = ((TalkingSDKAdManager)o).m_loadSplashAdCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			// The message names the field, so a script that indexes m_loadSplashAdCallBack on a
			// nil manager can tell which access failed.
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_loadSplashAdCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_needSplashAdCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_needSplashAdCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_needSplashAdCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_errorSplashAdCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_errorSplashAdCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_errorSplashAdCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_showSplashAdCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_showSplashAdCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_showSplashAdCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_clickSplashAdCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_clickSplashAdCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_clickSplashAdCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_skipSplashAdCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_skipSplashAdCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_skipSplashAdCallBack on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same getter shape as the other splash callbacks. The only thing that changes between these
	/// wrappers is the field name, in the access and in the error text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_timeOverSplashAdCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_timeOverSplashAdCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_timeOverSplashAdCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_closeSplashAdCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_closeSplashAdCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_closeSplashAdCallBack on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Start of the native-ad callback getters. Each one pushes the current Action and returns 1,
	/// the same as the splash group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_loadNativeAdCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_loadNativeAdCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_loadNativeAdCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_needNativeAdCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_needNativeAdCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_needNativeAdCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_errorNativeAdCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_errorNativeAdCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_errorNativeAdCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_showNativeAdCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_showNativeAdCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_showNativeAdCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_clickNativeAdCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_clickNativeAdCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_clickNativeAdCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_dismissNativeAdCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_dismissNativeAdCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_dismissNativeAdCallBack on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Start of the reward-video callback getters. Slot 1 must still be the manager, since these
	/// fields belong to the instance, not the type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_loadRewardVideoCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_loadRewardVideoCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_loadRewardVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_onRewardAdFailedToShowCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_onRewardAdFailedToShowCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onRewardAdFailedToShowCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_closeRewardVideoCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_closeRewardVideoCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_closeRewardVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_errorRewardVideoCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_errorRewardVideoCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_errorRewardVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_onRewardAdOpenedCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_onRewardAdOpenedCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_onRewardAdOpenedCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_showRewardVideoCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_showRewardVideoCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_showRewardVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_clickRewardVideoCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_clickRewardVideoCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_clickRewardVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_completeRewardVideoCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_completeRewardVideoCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_completeRewardVideoCallBack on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Only getter that reads an Action&lt;string&gt;. ToLua pushes it the same way as the
	/// parameterless callbacks, and only the delegate type differs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_rewardVerifyCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action<string> d = ((TalkingSDKAdManager)o).m_rewardVerifyCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_rewardVerifyCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_needRewardVideoCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_needRewardVideoCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_needRewardVideoCallBack on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Start of the full-screen video callback getters. They run through
	/// m_completeFullScreenVideoCallBack with identical structure.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_loadFullScreenVideoCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_loadFullScreenVideoCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_loadFullScreenVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_needFullScreenVideoCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_needFullScreenVideoCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_needFullScreenVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_closeFullScreenVideoCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_closeFullScreenVideoCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_closeFullScreenVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_errorFullScreenVideoCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_errorFullScreenVideoCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_errorFullScreenVideoCallBack on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads m_cachFullScreenVideoCallBack under that exact name. The Lua side must use the same
	/// spelling, since RegVar registers the string as written.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_cachFullScreenVideoCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_cachFullScreenVideoCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_cachFullScreenVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_showFullScreenVideoCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_showFullScreenVideoCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_showFullScreenVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_clickFullScreenVideoCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_clickFullScreenVideoCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_clickFullScreenVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_skippedFullScreenVideoCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_skippedFullScreenVideoCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_skippedFullScreenVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_completeFullScreenVideoCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_completeFullScreenVideoCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_completeFullScreenVideoCallBack on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Start of the express-ad callback getters, which continue to m_dislikeExpressCallBack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_loadExpressCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_loadExpressCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_loadExpressCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_needExpressCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_needExpressCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_needExpressCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_closeExpressCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_closeExpressCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_closeExpressCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_errorExpressCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_errorExpressCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_errorExpressCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_showExpressCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_showExpressCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_showExpressCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_clickExpressCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_clickExpressCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_clickExpressCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_renderErrorExpressCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_renderErrorExpressCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_renderErrorExpressCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_renderSuccExpressCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_renderSuccExpressCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_renderSuccExpressCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_refuseExpressCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_refuseExpressCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_refuseExpressCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_dislikeExpressCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_dislikeExpressCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_dislikeExpressCallBack on a nil value");
		}
		return result;
	}

	/// <summary>
	/// m_idleCallBack and the download and install callbacks after it follow the same
	/// instance-field getter pattern as every earlier group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_idleCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_idleCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_idleCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_downloadActiveCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_downloadActiveCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_downloadActiveCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_downloadPausedCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_downloadPausedCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_downloadPausedCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_downloadFailedCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_downloadFailedCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_downloadFailedCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_downloadFinishedCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_downloadFinishedCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_downloadFinishedCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_installedCallBack(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Action d = ((TalkingSDKAdManager)o).m_installedCallBack;
			ToLua.Push(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index m_installedCallBack on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Static field getter. TalkingSDKAdManager.ExpressAdIsLoading is read from the type itself, so
	/// slot 1 is never examined, and reading through any instance or through the class yields the
	/// same value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ExpressAdIsLoading(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, TalkingSDKAdManager.ExpressAdIsLoading);
			result = 1;
		}
		catch (Exception e)
		{
			// No object or message is passed, because no target object is involved in reading a
			// static field.
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	/// <summary>
	/// Same static pattern as get_ExpressAdIsLoading. One value is shared by all instances, and the
	/// wrapper pushes it as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ExpressAdIsClick(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, TalkingSDKAdManager.ExpressAdIsClick);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	/// <summary>
	/// Instance bool getter: slot 1 goes through the same unchecked ToObject and cast as the
	/// callback getters, so a nil or wrong target produces the field-named error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RewardVideoLoadingState(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			bool rewardVideoLoadingState = ((TalkingSDKAdManager)o).RewardVideoLoadingState;
			LuaDLL.lua_pushboolean(L, rewardVideoLoadingState);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardVideoLoadingState on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads the instance's RewardVideoReadyState, not the isRewardAdReady method. A script that
	/// wants the manager's own readiness check should call mgr:isRewardAdReady() instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RewardVideoReadyState(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			bool rewardVideoReadyState = ((TalkingSDKAdManager)o).RewardVideoReadyState;
			LuaDLL.lua_pushboolean(L, rewardVideoReadyState);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardVideoReadyState on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Shared pattern for every callback setter. ToLua dispatches an assignment such as
	/// mgr.m_loadSplashAdCallBack = fn with the target in slot 1 and the new value in slot 2. The
	/// field is assigned with =, not +=, so the new delegate replaces the previous handler rather
	/// than joining it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_loadSplashAdCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			// CheckDelegate<Action> converts the Lua value in slot 2 into an Action. Because it
			// runs before the field is written, a conversion error leaves the old handler
			// untouched.
			Action loadSplashAdCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_loadSplashAdCallBack = loadSplashAdCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			// The same field-named message as the getter, so reads and writes against a nil
			// manager report alike.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_loadSplashAdCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_needSplashAdCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action needSplashAdCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_needSplashAdCallBack = needSplashAdCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_needSplashAdCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_errorSplashAdCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action errorSplashAdCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_errorSplashAdCallBack = errorSplashAdCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_errorSplashAdCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_showSplashAdCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action showSplashAdCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_showSplashAdCallBack = showSplashAdCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_showSplashAdCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_clickSplashAdCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action clickSplashAdCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_clickSplashAdCallBack = clickSplashAdCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_clickSplashAdCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_skipSplashAdCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action skipSplashAdCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_skipSplashAdCallBack = skipSplashAdCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_skipSplashAdCallBack on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces m_timeOverSplashAdCallBack in the same way. Assigning twice keeps only the second
	/// function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_timeOverSplashAdCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action timeOverSplashAdCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_timeOverSplashAdCallBack = timeOverSplashAdCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_timeOverSplashAdCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_closeSplashAdCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action closeSplashAdCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_closeSplashAdCallBack = closeSplashAdCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_closeSplashAdCallBack on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Start of the native-ad callback setters. Each one writes one Action field on the instance
	/// passed in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_loadNativeAdCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action loadNativeAdCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_loadNativeAdCallBack = loadNativeAdCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_loadNativeAdCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_needNativeAdCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action needNativeAdCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_needNativeAdCallBack = needNativeAdCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_needNativeAdCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_errorNativeAdCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action errorNativeAdCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_errorNativeAdCallBack = errorNativeAdCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_errorNativeAdCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_showNativeAdCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action showNativeAdCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_showNativeAdCallBack = showNativeAdCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_showNativeAdCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_clickNativeAdCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action clickNativeAdCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_clickNativeAdCallBack = clickNativeAdCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_clickNativeAdCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_dismissNativeAdCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action dismissNativeAdCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_dismissNativeAdCallBack = dismissNativeAdCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_dismissNativeAdCallBack on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Start of the reward-video callback setters. Apart from m_rewardVerifyCallBack, each converts
	/// slot 2 to a parameterless Action.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_loadRewardVideoCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action loadRewardVideoCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_loadRewardVideoCallBack = loadRewardVideoCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_loadRewardVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_onRewardAdFailedToShowCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action onRewardAdFailedToShowCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_onRewardAdFailedToShowCallBack = onRewardAdFailedToShowCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onRewardAdFailedToShowCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_closeRewardVideoCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action closeRewardVideoCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_closeRewardVideoCallBack = closeRewardVideoCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_closeRewardVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_errorRewardVideoCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action errorRewardVideoCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_errorRewardVideoCallBack = errorRewardVideoCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_errorRewardVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_onRewardAdOpenedCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action onRewardAdOpenedCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_onRewardAdOpenedCallBack = onRewardAdOpenedCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_onRewardAdOpenedCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_showRewardVideoCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action showRewardVideoCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_showRewardVideoCallBack = showRewardVideoCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_showRewardVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_clickRewardVideoCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action clickRewardVideoCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_clickRewardVideoCallBack = clickRewardVideoCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_clickRewardVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_completeRewardVideoCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action completeRewardVideoCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_completeRewardVideoCallBack = completeRewardVideoCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_completeRewardVideoCallBack on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Only setter that converts to Action&lt;string&gt;. The Lua function installed here is
	/// wrapped as a delegate taking one string, so it should declare one parameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_rewardVerifyCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			// The type argument to CheckDelegate must match the field's delegate type. Converting
			// to plain Action here would not be assignable to an Action<string> field.
			Action<string> rewardVerifyCallBack = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 2);
			talkingSDKAdManager.m_rewardVerifyCallBack = rewardVerifyCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_rewardVerifyCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_needRewardVideoCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action needRewardVideoCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_needRewardVideoCallBack = needRewardVideoCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_needRewardVideoCallBack on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Start of the full-screen video callback setters, through m_completeFullScreenVideoCallBack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_loadFullScreenVideoCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action loadFullScreenVideoCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_loadFullScreenVideoCallBack = loadFullScreenVideoCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_loadFullScreenVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_needFullScreenVideoCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action needFullScreenVideoCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_needFullScreenVideoCallBack = needFullScreenVideoCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_needFullScreenVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_closeFullScreenVideoCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action closeFullScreenVideoCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_closeFullScreenVideoCallBack = closeFullScreenVideoCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_closeFullScreenVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_errorFullScreenVideoCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action errorFullScreenVideoCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_errorFullScreenVideoCallBack = errorFullScreenVideoCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_errorFullScreenVideoCallBack on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes m_cachFullScreenVideoCallBack under that exact spelling, matching the name given to
	/// RegVar.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_cachFullScreenVideoCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action cachFullScreenVideoCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_cachFullScreenVideoCallBack = cachFullScreenVideoCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_cachFullScreenVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_showFullScreenVideoCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action showFullScreenVideoCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_showFullScreenVideoCallBack = showFullScreenVideoCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_showFullScreenVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_clickFullScreenVideoCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action clickFullScreenVideoCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_clickFullScreenVideoCallBack = clickFullScreenVideoCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_clickFullScreenVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_skippedFullScreenVideoCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action skippedFullScreenVideoCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_skippedFullScreenVideoCallBack = skippedFullScreenVideoCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_skippedFullScreenVideoCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_completeFullScreenVideoCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action completeFullScreenVideoCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_completeFullScreenVideoCallBack = completeFullScreenVideoCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_completeFullScreenVideoCallBack on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Start of the express-ad callback setters, which end at m_dislikeExpressCallBack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_loadExpressCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action loadExpressCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_loadExpressCallBack = loadExpressCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_loadExpressCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_needExpressCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action needExpressCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_needExpressCallBack = needExpressCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_needExpressCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_closeExpressCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action closeExpressCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_closeExpressCallBack = closeExpressCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_closeExpressCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_errorExpressCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action errorExpressCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_errorExpressCallBack = errorExpressCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_errorExpressCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_showExpressCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action showExpressCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_showExpressCallBack = showExpressCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_showExpressCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_clickExpressCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action clickExpressCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_clickExpressCallBack = clickExpressCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_clickExpressCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_renderErrorExpressCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action renderErrorExpressCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_renderErrorExpressCallBack = renderErrorExpressCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_renderErrorExpressCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_renderSuccExpressCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action renderSuccExpressCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_renderSuccExpressCallBack = renderSuccExpressCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_renderSuccExpressCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_refuseExpressCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action refuseExpressCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_refuseExpressCallBack = refuseExpressCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_refuseExpressCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_dislikeExpressCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action dislikeExpressCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_dislikeExpressCallBack = dislikeExpressCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_dislikeExpressCallBack on a nil value");
		}
		return result;
	}

	/// <summary>
	/// m_idleCallBack and the download and install setters that follow replace a single handler
	/// each, in the same way as all earlier setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_idleCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action idleCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_idleCallBack = idleCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_idleCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_downloadActiveCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action downloadActiveCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_downloadActiveCallBack = downloadActiveCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_downloadActiveCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_downloadPausedCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action downloadPausedCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_downloadPausedCallBack = downloadPausedCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_downloadPausedCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_downloadFailedCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action downloadFailedCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_downloadFailedCallBack = downloadFailedCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_downloadFailedCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_downloadFinishedCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action downloadFinishedCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_downloadFinishedCallBack = downloadFinishedCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_downloadFinishedCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_installedCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			Action installedCallBack = (Action)ToLua.CheckDelegate<Action>(L, 2);
			talkingSDKAdManager.m_installedCallBack = installedCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_installedCallBack on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Static flag setter. Slot 1 is ignored, but the value is still read from slot 2 because an
	/// assignment always passes its target first. The change is shared across instances, since the
	/// field is static on TalkingSDKAdManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ExpressAdIsLoading(IntPtr L)
	{
		int result;
		try
		{
			// luaL_checkboolean rejects anything but a Lua boolean, so assigning nil or 0 raises
			// an error and leaves the flag unchanged.
			TalkingSDKAdManager.ExpressAdIsLoading = LuaDLL.luaL_checkboolean(L, 2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	/// <summary>
	/// Same static pattern as set_ExpressAdIsLoading. Only the target field differs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ExpressAdIsClick(IntPtr L)
	{
		int result;
		try
		{
			TalkingSDKAdManager.ExpressAdIsClick = LuaDLL.luaL_checkboolean(L, 2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	/// <summary>
	/// Instance flag setter. The target is cast first, the boolean is checked second, and only then
	/// is the property written, so either failure leaves RewardVideoLoadingState as it was.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RewardVideoLoadingState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			bool rewardVideoLoadingState = LuaDLL.luaL_checkboolean(L, 2);
			talkingSDKAdManager.RewardVideoLoadingState = rewardVideoLoadingState;
			result = 0;
		}
		catch (Exception e)
		{
			// Unlike the static flag setters, a nil target here produces the field-named message.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RewardVideoLoadingState on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes the instance's RewardVideoReadyState with the same order of cast, check and assign as
	/// set_RewardVideoLoadingState. A non-boolean value fails before anything changes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RewardVideoReadyState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TalkingSDKAdManager talkingSDKAdManager = (TalkingSDKAdManager)obj;
			bool rewardVideoReadyState = LuaDLL.luaL_checkboolean(L, 2);
			talkingSDKAdManager.RewardVideoReadyState = rewardVideoReadyState;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RewardVideoReadyState on a nil value");
		}
		return result;
	}
}
