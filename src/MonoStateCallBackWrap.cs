/*
 * Lets Lua scripts attach functions to a MonoStateCallBack component, one for each Unity lifecycle
 * stage from Awake through OnDestroy. Register builds a class table whose eight setter methods
 * each accept exactly two stack values, the component and a Lua function, and pass the function
 * reference to the matching C# setter. When those functions run is decided by MonoStateCallBack.
 * Equality and tostring are supplied as metamethods. Every callback returns the number of values
 * it pushed and converts thrown exceptions into Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine;
public class MonoStateCallBackWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MonoStateCallBack), typeof(MonoBehaviour), null);
		L.RegFunction("SetAwakeFunction", new LuaCSFunction(MonoStateCallBackWrap.SetAwakeFunction));
		// The Lua name is SeOnEnableFunction, the same as the C# method, so scripts must call it
		// with exactly that spelling.
		L.RegFunction("SeOnEnableFunction", new LuaCSFunction(MonoStateCallBackWrap.SeOnEnableFunction));
		L.RegFunction("SetStartFunction", new LuaCSFunction(MonoStateCallBackWrap.SetStartFunction));
		L.RegFunction("SetFixedUpdateFunction", new LuaCSFunction(MonoStateCallBackWrap.SetFixedUpdateFunction));
		L.RegFunction("SetUpdateFunction", new LuaCSFunction(MonoStateCallBackWrap.SetUpdateFunction));
		L.RegFunction("SetLateUpdateFunction", new LuaCSFunction(MonoStateCallBackWrap.SetLateUpdateFunction));
		L.RegFunction("SetOnDisableFunction", new LuaCSFunction(MonoStateCallBackWrap.SetOnDisableFunction));
		L.RegFunction("SetOnDestroyFunction", new LuaCSFunction(MonoStateCallBackWrap.SetOnDestroyFunction));
		L.RegFunction("__eq", new LuaCSFunction(MonoStateCallBackWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// Every setter below has the same shape: reject any count other than 2, check that slot 1 is a
	/// MonoStateCallBack, read slot 2 as a Lua function, forward it and return 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAwakeFunction(IntPtr L)
	{
		int result;
		try
		{
			// A call with the function left out gives a count of 1 and is rejected here, before
			// the component is looked up.
			ToLua.CheckArgsCount(L, 2);
			MonoStateCallBack monoStateCallBack = (MonoStateCallBack)ToLua.CheckObject<MonoStateCallBack>(L, 1);
			LuaFunction awake = ToLua.CheckLuaFunction(L, 2);
			monoStateCallBack.SetAwakeFunction(awake);
			// Returning 0 means the Lua call yields no values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SeOnEnableFunction(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MonoStateCallBack monoStateCallBack = (MonoStateCallBack)ToLua.CheckObject<MonoStateCallBack>(L, 1);
			LuaFunction onEnable = ToLua.CheckLuaFunction(L, 2);
			monoStateCallBack.SeOnEnableFunction(onEnable);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetStartFunction(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MonoStateCallBack monoStateCallBack = (MonoStateCallBack)ToLua.CheckObject<MonoStateCallBack>(L, 1);
			LuaFunction start = ToLua.CheckLuaFunction(L, 2);
			monoStateCallBack.SetStartFunction(start);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetFixedUpdateFunction(IntPtr L)
	{
		int result;
		try
		{
			// Same two-value contract as the setters above; only the C# method the function is
			// handed to differs.
			ToLua.CheckArgsCount(L, 2);
			MonoStateCallBack monoStateCallBack = (MonoStateCallBack)ToLua.CheckObject<MonoStateCallBack>(L, 1);
			LuaFunction fixedUpdate = ToLua.CheckLuaFunction(L, 2);
			monoStateCallBack.SetFixedUpdateFunction(fixedUpdate);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetUpdateFunction(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MonoStateCallBack monoStateCallBack = (MonoStateCallBack)ToLua.CheckObject<MonoStateCallBack>(L, 1);
			LuaFunction update = ToLua.CheckLuaFunction(L, 2);
			monoStateCallBack.SetUpdateFunction(update);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLateUpdateFunction(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MonoStateCallBack monoStateCallBack = (MonoStateCallBack)ToLua.CheckObject<MonoStateCallBack>(L, 1);
			LuaFunction lateUpdate = ToLua.CheckLuaFunction(L, 2);
			monoStateCallBack.SetLateUpdateFunction(lateUpdate);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetOnDisableFunction(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MonoStateCallBack monoStateCallBack = (MonoStateCallBack)ToLua.CheckObject<MonoStateCallBack>(L, 1);
			LuaFunction onDisable = ToLua.CheckLuaFunction(L, 2);
			monoStateCallBack.SetOnDisableFunction(onDisable);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetOnDestroyFunction(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MonoStateCallBack monoStateCallBack = (MonoStateCallBack)ToLua.CheckObject<MonoStateCallBack>(L, 1);
			LuaFunction onDestroy = ToLua.CheckLuaFunction(L, 2);
			// Like the other setters, this one only forwards the reference and calls nothing in
			// Lua itself.
			monoStateCallBack.SetOnDestroyFunction(onDestroy);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// The operands are cast to UnityEngine.Object so Unity's == applies and a destroyed
			// component equals null; a non-Unity operand throws, and the catch turns that into a
			// Lua error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
