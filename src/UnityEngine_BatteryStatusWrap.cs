/*
 * Exposes UnityEngine.BatteryStatus to Lua in the same way: named read-only getters, an IntToEnum
 * converter, and static check and push hooks that are set when Register runs.
 */
using System;
using LuaInterface;

public class UnityEngine_BatteryStatusWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.BatteryStatus));
		L.RegVar("Unknown", get_Unknown, null);
		L.RegVar("Charging", get_Charging, null);
		L.RegVar("Discharging", get_Discharging, null);
		L.RegVar("NotCharging", get_NotCharging, null);
		L.RegVar("Full", get_Full, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// CheckType hands the value at stack position pos to TypeChecker.CheckEnumType, and Push
		// forwards to ToLua.Push, so generic marshalling code can check and push BatteryStatus.
		TypeTraits<UnityEngine.BatteryStatus>.Check = CheckType;
		StackTraits<UnityEngine.BatteryStatus>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.BatteryStatus arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.BatteryStatus), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Unknown(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.BatteryStatus.Unknown);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Charging(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.BatteryStatus.Charging);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Discharging(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.BatteryStatus.Discharging);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NotCharging(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.BatteryStatus.NotCharging);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Full(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.BatteryStatus.Full);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Fractional input is truncated, so 2.5 becomes 2. Values outside the named members, such
		// as -1, still pass through the enum cast.
		UnityEngine.BatteryStatus o = (UnityEngine.BatteryStatus)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, o);
		return 1;
	}
}
