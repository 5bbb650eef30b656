/*
 * Exposes UnityEngine.AudioType to Lua as a read-only enum table. Register binds each member name
 * to a getter that pushes that value, adds IntToEnum and closes the table, then installs check and
 * push hooks in the shared generic traits. Each callback leaves one result on the Lua stack.
 */
using System;
using LuaInterface;

public class UnityEngine_AudioTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.AudioType));
		// Every RegVar passes null as the setter, so Lua can read members but not assign them. All
		// registrations sit between BeginEnum and EndEnum, which open and close the enum table.
		L.RegVar("UNKNOWN", get_UNKNOWN, null);
		L.RegVar("ACC", get_ACC, null);
		L.RegVar("AIFF", get_AIFF, null);
		L.RegVar("IT", get_IT, null);
		L.RegVar("MOD", get_MOD, null);
		L.RegVar("MPEG", get_MPEG, null);
		L.RegVar("OGGVORBIS", get_OGGVORBIS, null);
		L.RegVar("S3M", get_S3M, null);
		L.RegVar("WAV", get_WAV, null);
		L.RegVar("XM", get_XM, null);
		L.RegVar("XMA", get_XMA, null);
		L.RegVar("VAG", get_VAG, null);
		L.RegVar("AUDIOQUEUE", get_AUDIOQUEUE, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks are static and shared by every LuaState, so they take effect only after
		// Register has run once.
		TypeTraits<UnityEngine.AudioType>.Check = CheckType;
		StackTraits<UnityEngine.AudioType>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.AudioType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.AudioType), L, pos);
	}

	/// <summary>
	/// The attribute lets AOT runtimes pass this static method to Lua as a native callback, and
	/// returning 1 reports one pushed value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UNKNOWN(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.AudioType.UNKNOWN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ACC(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.AudioType.ACC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AIFF(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.AudioType.AIFF);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IT(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.AudioType.IT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MOD(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.AudioType.MOD);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MPEG(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.AudioType.MPEG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OGGVORBIS(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.AudioType.OGGVORBIS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_S3M(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.AudioType.S3M);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WAV(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.AudioType.WAV);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_XM(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.AudioType.XM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_XMA(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.AudioType.XMA);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VAG(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.AudioType.VAG);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AUDIOQUEUE(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.AudioType.AUDIOQUEUE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The double from lua_tonumber is truncated toward zero, so 3.7 becomes 3, and a
		// non-number yields 0. The enum cast does no range check, so 99 is pushed unchanged.
		UnityEngine.AudioType o = (UnityEngine.AudioType)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, o);
		return 1;
	}
}
