/*
 * Exposes AlipayBridge to Lua through tolua: Register declares the class with getInstance,
 * AlipayToPayOrderForLua and a tostring, and each function checks its Lua arguments, calls the C#
 * method and returns how many values it pushed. Any exception thrown inside becomes a Lua error
 * through toluaL_exception.
 */
using System;
using LuaInterface;

public class AlipayBridgeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AlipayBridge), typeof(object), null);
		L.RegFunction("getInstance", new LuaCSFunction(AlipayBridgeWrap.getInstance));
		L.RegFunction("AlipayToPayOrderForLua", new LuaCSFunction(AlipayBridgeWrap.AlipayToPayOrderForLua));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getInstance(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ToLua.PushObject(L, AlipayBridge.getInstance());
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AlipayToPayOrderForLua(IntPtr L)
	{
		try
		{
			// Exactly three arguments are required: the bridge at slot 1, the JSON string at 2 and
			// the Lua callback at 3. A wrong count or type throws.
			ToLua.CheckArgsCount(L, 3);
			AlipayBridge obj = (AlipayBridge)ToLua.CheckObject<AlipayBridge>(L, 1);
			string jsonData = ToLua.CheckString(L, 2);
			LuaFunction luaFunc = ToLua.CheckLuaFunction(L, 3);
			obj.AlipayToPayOrderForLua(jsonData, luaFunc);
			// Nothing is pushed, so Lua gets no return value here; any result has to come back
			// through luaFunc.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
