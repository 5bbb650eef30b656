/*
 * Exposes LocationBridge's getInstance and startLocationForLua to Lua through ToLua. Each function
 * checks its argument count, returns how many values it pushed, and turns any C# exception into a
 * Lua error.
 */
using System;
using LuaInterface;

public class LocationBridgeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LocationBridge), typeof(object), null);
		L.RegFunction("getInstance", new LuaCSFunction(LocationBridgeWrap.getInstance));
		L.RegFunction("startLocationForLua", new LuaCSFunction(LocationBridgeWrap.startLocationForLua));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getInstance(IntPtr L)
	{
		try
		{
			// Takes no arguments and pushes one object, hence the return of 1.
			ToLua.CheckArgsCount(L, 0);
			ToLua.PushObject(L, LocationBridge.getInstance());
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int startLocationForLua(IntPtr L)
	{
		try
		{
			// Argument 1 is the LocationBridge instance, as with a colon call from Lua, and
			// argument 2 is the callback. Nothing is pushed back.
			ToLua.CheckArgsCount(L, 2);
			LocationBridge obj = (LocationBridge)ToLua.CheckObject<LocationBridge>(L, 1);
			LuaFunction luaFunc = ToLua.CheckLuaFunction(L, 2);
			obj.startLocationForLua(luaFunc);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
