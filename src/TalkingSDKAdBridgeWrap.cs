/*
 * Exposes TalkingSDKAdBridge to Lua scripts through ToLua. Register adds a Lua class whose
 * functions and one property each map to a static callback below. Each callback reads its
 * arguments from the Lua stack, converts them to C# types, calls the matching bridge member and
 * returns how many values it pushed back; instance members expect the bridge object at index 1.
 * Exceptions are caught and passed to LuaDLL.toluaL_exception so they reach Lua as errors instead
 * of escaping into native code.
 */
using System;
using LuaInterface;

public class TalkingSDKAdBridgeWrap
{
	public static void Register(LuaState L)
	{
		// Declares the Lua class with System.Object as its base; every RegFunction and RegVar
		// between here and EndClass is attached to it.
		L.BeginClass(typeof(TalkingSDKAdBridge), typeof(System.Object));
		L.RegFunction("getInstance", new LuaCSFunction(getInstance));
		L.RegFunction("LoadRewardVideoAd", new LuaCSFunction(LoadRewardVideoAd));
		L.RegFunction("ShowRewardVideoAd", new LuaCSFunction(ShowRewardVideoAd));
		L.RegFunction("LoadNativeExpressFeedAd", new LuaCSFunction(LoadNativeExpressFeedAd));
		L.RegFunction("ShowNativeExpressFeedAd", new LuaCSFunction(ShowNativeExpressFeedAd));
		L.RegFunction("RemoveExpressAdView", new LuaCSFunction(RemoveExpressAdView));
		L.RegFunction("isRewardAdReady", new LuaCSFunction(isRewardAdReady));
		L.RegFunction("isRewardAdLoading", new LuaCSFunction(isRewardAdLoading));
		// Maps Lua's __tostring metamethod to ToLua's generic conversion, so tostring works on a
		// bridge object.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Registers a property: reading it from Lua calls the getter, and assigning to it calls
		// the setter.
		L.RegVar("AndroidClassName_UnionUtil", new LuaCSFunction(get_AndroidClassName_UnionUtil), new LuaCSFunction(set_AndroidClassName_UnionUtil));
		L.EndClass();
	}

	/// <summary>
	/// Marked as a reverse P/Invoke target so native Lua code can call this static method in AOT
	/// builds; it pushes the shared instance and returns 1 for one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getInstance(IntPtr L)
	{
		try
		{
			// Zero arguments means Lua must call this with dot syntax; colon syntax passes an
			// extra self and fails the count check.
			ToLua.CheckArgsCount(L, 0);
			TalkingSDKAdBridge obj = TalkingSDKAdBridge.getInstance();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadRewardVideoAd(IntPtr L)
	{
		try
		{
			// Self plus two values, so Lua calls bridge:LoadRewardVideoAd(str, listener); any
			// other count raises a Lua error.
			ToLua.CheckArgsCount(L, 3);
			TalkingSDKAdBridge obj = (TalkingSDKAdBridge)ToLua.CheckObject<TalkingSDKAdBridge>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			TalkingSDK.IRewardVideoAdListener arg1 = (TalkingSDK.IRewardVideoAdListener)ToLua.CheckObject<TalkingSDK.IRewardVideoAdListener>(L, 3);
			obj.LoadRewardVideoAd(arg0, arg1);
			// Returns 0 because the method is void and nothing is pushed.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowRewardVideoAd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TalkingSDKAdBridge obj = (TalkingSDKAdBridge)ToLua.CheckObject<TalkingSDKAdBridge>(L, 1);
			TalkingSDK.IRewardVideoAdListener arg0 = (TalkingSDK.IRewardVideoAdListener)ToLua.CheckObject<TalkingSDK.IRewardVideoAdListener>(L, 2);
			obj.ShowRewardVideoAd(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadNativeExpressFeedAd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			TalkingSDKAdBridge obj = (TalkingSDKAdBridge)ToLua.CheckObject<TalkingSDKAdBridge>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			TalkingSDK.INativeExpressAdListener arg1 = (TalkingSDK.INativeExpressAdListener)ToLua.CheckObject<TalkingSDK.INativeExpressAdListener>(L, 3);
			obj.LoadNativeExpressFeedAd(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowNativeExpressFeedAd(IntPtr L)
	{
		try
		{
			// Eleven slots in fixed order: the bridge, five numbers, three booleans, an
			// AndroidJavaObject and a listener, matching the parameter order of
			// ShowNativeExpressFeedAd.
			ToLua.CheckArgsCount(L, 11);
			TalkingSDKAdBridge obj = (TalkingSDKAdBridge)ToLua.CheckObject<TalkingSDKAdBridge>(L, 1);
			// Lua numbers are doubles, so the cast to float can lose precision.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			System.Single arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			System.Single arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
			System.Boolean arg5 = LuaDLL.luaL_checkboolean(L, 7);
			System.Boolean arg6 = LuaDLL.luaL_checkboolean(L, 8);
			System.Boolean arg7 = LuaDLL.luaL_checkboolean(L, 9);
			UnityEngine.AndroidJavaObject arg8 = (UnityEngine.AndroidJavaObject)ToLua.CheckObject<UnityEngine.AndroidJavaObject>(L, 10);
			TalkingSDK.INativeExpressAdListener arg9 = (TalkingSDK.INativeExpressAdListener)ToLua.CheckObject<TalkingSDK.INativeExpressAdListener>(L, 11);
			obj.ShowNativeExpressFeedAd(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveExpressAdView(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TalkingSDKAdBridge obj = (TalkingSDKAdBridge)ToLua.CheckObject<TalkingSDKAdBridge>(L, 1);
			obj.RemoveExpressAdView();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int isRewardAdReady(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TalkingSDKAdBridge obj = (TalkingSDKAdBridge)ToLua.CheckObject<TalkingSDKAdBridge>(L, 1);
			System.Boolean o = obj.isRewardAdReady();
			// Converts the C# bool to a Lua boolean; returning 1 tells Lua one result is on the
			// stack.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int isRewardAdLoading(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TalkingSDKAdBridge obj = (TalkingSDKAdBridge)ToLua.CheckObject<TalkingSDKAdBridge>(L, 1);
			System.Boolean o = obj.isRewardAdLoading();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AndroidClassName_UnionUtil(IntPtr L)
	{
		// o is declared before try so the catch block can still pass whatever was read from index
		// 1 to toluaL_exception, along with the nil-index message.
		object o = null;
		try
		{
			// Unlike the method callbacks, this reads index 1 without a type check, so a value of
			// the wrong type fails at the cast and is reported through the catch.
			o = ToLua.ToObject(L, 1);
			TalkingSDKAdBridge obj = (TalkingSDKAdBridge)o;
			System.String ret = obj.AndroidClassName_UnionUtil;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AndroidClassName_UnionUtil on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AndroidClassName_UnionUtil(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			TalkingSDKAdBridge obj = (TalkingSDKAdBridge)o;
			// The new value must be a Lua string; otherwise CheckString raises a Lua error before
			// the field changes.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.AndroidClassName_UnionUtil = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AndroidClassName_UnionUtil on a nil value");
		}
	}
}
