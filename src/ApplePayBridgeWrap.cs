/*
 * Exposes ApplePayBridge to Lua as a class whose instance comes from getInstance. It offers three
 * payment calls and three callback members that scripts can read and assign. The payment wrappers
 * take the bridge as argument 1, so Lua calls them with colon syntax: bridge:iosAppPay(a, b, c)
 * arrives as four arguments. Callbacks cross in two forms: Lua functions converted to
 * Action<string> delegates, and LuaFunction references. Each wrapper catches exceptions and
 * reports them as Lua errors.
 */
using System;
using LuaInterface;

public class ApplePayBridgeWrap
{
	/// <summary>
	/// BeginClass registers ApplePayBridge with object as its base type. __tostring lets
	/// tostring(bridge) go through ToLua.op_ToString. Each RegVar pairs a getter and a setter, so
	/// reading or assigning bridge.onAppPayResultCallBack runs the functions below.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ApplePayBridge), typeof(object), null);
		L.RegFunction("getInstance", new LuaCSFunction(ApplePayBridgeWrap.getInstance));
		L.RegFunction("iosAppPay", new LuaCSFunction(ApplePayBridgeWrap.iosAppPay));
		L.RegFunction("iosAppPayForCSharp", new LuaCSFunction(ApplePayBridgeWrap.iosAppPayForCSharp));
		L.RegFunction("iosAppPayForLua", new LuaCSFunction(ApplePayBridgeWrap.iosAppPayForLua));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("onAppPayResultCallBack", new LuaCSFunction(ApplePayBridgeWrap.get_onAppPayResultCallBack), new LuaCSFunction(ApplePayBridgeWrap.set_onAppPayResultCallBack));
		L.RegVar("onAppPayResultCallBackForLua", new LuaCSFunction(ApplePayBridgeWrap.get_onAppPayResultCallBackForLua), new LuaCSFunction(ApplePayBridgeWrap.set_onAppPayResultCallBackForLua));
		L.RegVar("onAppPayResultCallBackForCSharp", new LuaCSFunction(ApplePayBridgeWrap.get_onAppPayResultCallBackForCSharp), new LuaCSFunction(ApplePayBridgeWrap.set_onAppPayResultCallBackForCSharp));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getInstance(IntPtr L)
	{
		int result;
		try
		{
			// Called as a plain function with no arguments; the returned bridge is pushed as a Lua
			// object for later colon calls.
			ToLua.CheckArgsCount(L, 0);
			ApplePayBridge applePayBridge = ApplePayBridge.getInstance();
			ToLua.PushObject(L, applePayBridge);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int iosAppPay(IntPtr L)
	{
		int result;
		try
		{
			// Four arguments are the bridge plus three strings. A dot call without the bridge
			// passes only three and fails this count check.
			ToLua.CheckArgsCount(L, 4);
			ApplePayBridge applePayBridge = (ApplePayBridge)ToLua.CheckObject<ApplePayBridge>(L, 1);
			string arg = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			string arg3 = ToLua.CheckString(L, 4);
			applePayBridge.iosAppPay(arg, arg2, arg3);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int iosAppPayForCSharp(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 5);
			ApplePayBridge applePayBridge = (ApplePayBridge)ToLua.CheckObject<ApplePayBridge>(L, 1);
			string arg = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			string arg3 = ToLua.CheckString(L, 4);
			// The fifth argument must be a Lua function convertible to Action<string>, so the
			// bridge can invoke it like any C# delegate.
			Action<string> callBack = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 5);
			applePayBridge.iosAppPayForCSharp(arg, arg2, arg3, callBack);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int iosAppPayForLua(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 5);
			ApplePayBridge applePayBridge = (ApplePayBridge)ToLua.CheckObject<ApplePayBridge>(L, 1);
			string transactionID = ToLua.CheckString(L, 2);
			string cpOrderID = ToLua.CheckString(L, 3);
			string resultJsonStr = ToLua.CheckString(L, 4);
			// Unlike iosAppPayForCSharp, the callback is kept as a LuaFunction reference rather
			// than converted to a delegate.
			LuaFunction callBack = ToLua.CheckLuaFunction(L, 5);
			applePayBridge.iosAppPayForLua(transactionID, cpOrderID, resultJsonStr, callBack);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onAppPayResultCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject reads argument 1 without a type check. A nil receiver makes the cast
			// produce null and the field access throw. The catch then reports the error with the
			// supplied "attempt to index ... on a nil value" message, passing obj along.
			obj = ToLua.ToObject(L, 1);
			Action<string> value = ((ApplePayBridge)obj).onAppPayResultCallBack;
			// The stored delegate is converted back into a Lua-callable value.
			ToLua.Push(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onAppPayResultCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onAppPayResultCallBackForLua(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Returns the LuaFunction reference that was stored, not a delegate.
			LuaFunction value = ((ApplePayBridge)obj).onAppPayResultCallBackForLua;
			ToLua.Push(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onAppPayResultCallBackForLua on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onAppPayResultCallBackForCSharp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Action<string> value = ((ApplePayBridge)obj).onAppPayResultCallBackForCSharp;
			ToLua.Push(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onAppPayResultCallBackForCSharp on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onAppPayResultCallBack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ApplePayBridge applePayBridge = (ApplePayBridge)obj;
			// The value must convert to Action<string>. Plain assignment replaces any earlier
			// callback rather than adding to it.
			Action<string> onAppPayResultCallBack = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 2);
			applePayBridge.onAppPayResultCallBack = onAppPayResultCallBack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onAppPayResultCallBack on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onAppPayResultCallBackForLua(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ApplePayBridge applePayBridge = (ApplePayBridge)obj;
			// Stores the LuaFunction reference directly, replacing the previous one.
			LuaFunction onAppPayResultCallBackForLua = ToLua.CheckLuaFunction(L, 2);
			applePayBridge.onAppPayResultCallBackForLua = onAppPayResultCallBackForLua;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onAppPayResultCallBackForLua on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onAppPayResultCallBackForCSharp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ApplePayBridge applePayBridge = (ApplePayBridge)obj;
			// Same pattern as the other delegate setter: the new Action<string> overwrites the
			// stored field.
			Action<string> onAppPayResultCallBackForCSharp = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 2);
			applePayBridge.onAppPayResultCallBackForCSharp = onAppPayResultCallBackForCSharp;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onAppPayResultCallBackForCSharp on a nil value");
		}
		return result;
	}
}
