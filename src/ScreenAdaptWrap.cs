/*
 * Gives Lua access to ScreenAdapt, a MonoBehaviour holding screen-adaptation settings. Register
 * exposes setScreenAdapt, which takes an orientation flag, and four properties. DeviceScreenWidth
 * and DeviceScreenHeight are static on ScreenAdapt, so their accessors never read an instance and
 * one value is shared by every component. simpleAdapt and isVertical are per-instance and are read
 * from the component in slot 1.
 */
using System;
using LuaInterface;
using UnityEngine;
public class ScreenAdaptWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ScreenAdapt), typeof(MonoBehaviour), null);
		L.RegFunction("setScreenAdapt", new LuaCSFunction(ScreenAdaptWrap.setScreenAdapt));
		L.RegFunction("__eq", new LuaCSFunction(ScreenAdaptWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("DeviceScreenWidth", new LuaCSFunction(ScreenAdaptWrap.get_DeviceScreenWidth), new LuaCSFunction(ScreenAdaptWrap.set_DeviceScreenWidth));
		L.RegVar("DeviceScreenHeight", new LuaCSFunction(ScreenAdaptWrap.get_DeviceScreenHeight), new LuaCSFunction(ScreenAdaptWrap.set_DeviceScreenHeight));
		L.RegVar("simpleAdapt", new LuaCSFunction(ScreenAdaptWrap.get_simpleAdapt), new LuaCSFunction(ScreenAdaptWrap.set_simpleAdapt));
		L.RegVar("isVertical", new LuaCSFunction(ScreenAdaptWrap.get_isVertical), new LuaCSFunction(ScreenAdaptWrap.set_isVertical));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setScreenAdapt(IntPtr L)
	{
		int result;
		try
		{
			// Two values are required, the component and a boolean. Example:
			// adapt:setScreenAdapt(true) gives a count of 2 and forwards true.
			ToLua.CheckArgsCount(L, 2);
			ScreenAdapt screenAdapt = (ScreenAdapt)ToLua.CheckObject<ScreenAdapt>(L, 1);
			bool isVertical = LuaDLL.luaL_checkboolean(L, 2);
			screenAdapt.setScreenAdapt(isVertical);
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
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed ScreenAdapt compares equal to null; a
			// non-Unity operand fails the cast and becomes a Lua error.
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DeviceScreenWidth(IntPtr L)
	{
		int result;
		try
		{
			// No stack slot is read: the value is static, so the same number comes back whichever
			// instance is indexed.
			LuaDLL.lua_pushinteger(L, ScreenAdapt.DeviceScreenWidth);
			result = 1;
		}
		catch (Exception e)
		{
			// No object is involved, so the catch passes null and no property message.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DeviceScreenHeight(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushinteger(L, ScreenAdapt.DeviceScreenHeight);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_simpleAdapt(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScreenAdapt screenAdapt = (ScreenAdapt)obj;
			bool simpleAdapt = screenAdapt.simpleAdapt;
			LuaDLL.lua_pushboolean(L, simpleAdapt);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index simpleAdapt on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isVertical(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScreenAdapt screenAdapt = (ScreenAdapt)obj;
			bool flag = screenAdapt.isVertical;
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isVertical on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DeviceScreenWidth(IntPtr L)
	{
		int result;
		try
		{
			// The value is taken from slot 2 because slot 1 is still the object being assigned on,
			// even though the field is static. The cast truncates, so 1920.6 becomes 1920.
			ScreenAdapt.DeviceScreenWidth = (int)LuaDLL.luaL_checknumber(L, 2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DeviceScreenHeight(IntPtr L)
	{
		int result;
		try
		{
			// Same static pattern as the width setter: it writes the shared height that
			// get_DeviceScreenHeight returns.
			ScreenAdapt.DeviceScreenHeight = (int)LuaDLL.luaL_checknumber(L, 2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_simpleAdapt(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// As in the other instance accessors, ToObject does no type check, so a nil or wrong
			// self fails at the cast or assignment and is reported with the simpleAdapt message.
			obj = ToLua.ToObject(L, 1);
			ScreenAdapt screenAdapt = (ScreenAdapt)obj;
			bool simpleAdapt = LuaDLL.luaL_checkboolean(L, 2);
			screenAdapt.simpleAdapt = simpleAdapt;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index simpleAdapt on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isVertical(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScreenAdapt screenAdapt = (ScreenAdapt)obj;
			// The new flag must be a boolean in slot 2, checked before the field is written.
			bool isVertical = LuaDLL.luaL_checkboolean(L, 2);
			screenAdapt.isVertical = isVertical;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isVertical on a nil value");
		}
		return result;
	}
}
