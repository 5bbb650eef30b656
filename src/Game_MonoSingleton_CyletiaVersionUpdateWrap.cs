/*
 * Registers MonoSingleton<CyletiaVersionUpdate> as a Lua class derived from MonoBehaviour, with
 * __eq, __tostring and a read-only Instance property. Each callback pushes its result and returns
 * 1; on an exception it returns what toluaL_exception gives instead, which turns the C# error into
 * a Lua error.
 */
using System;
using LuaInterface;

public class Game_MonoSingleton_CyletiaVersionUpdateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Game.MonoSingleton<CyletiaVersionUpdate>), typeof(UnityEngine.MonoBehaviour), "MonoSingleton_CyletiaVersionUpdate");
		L.RegFunction("__eq", new LuaCSFunction(Game_MonoSingleton_CyletiaVersionUpdateWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The null setter makes Instance read-only from Lua.
		L.RegVar("Instance", new LuaCSFunction(Game_MonoSingleton_CyletiaVersionUpdateWrap.get_Instance), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == on Object is used, so a destroyed object compares equal to null.
			LuaDLL.lua_pushboolean(L, x == y);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			ToLua.Push(L, Game.MonoSingleton<CyletiaVersionUpdate>.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
}
