/*
 * Exposes the static AndroidNativeAudio API to Lua as a library table of the same name, with one
 * C# function behind each Lua-visible name. Each function reads its arguments from the Lua stack
 * and converts Lua numbers to int or float. It then calls the matching static method and pushes
 * back at most one result. Several functions pick an overload by argument count and fill in fixed
 * defaults for omitted trailing arguments. Exceptions are caught inside each function and turned
 * into Lua errors rather than propagating out of the callback.
 */
using System;
using LuaInterface;

public class AndroidNativeAudioWrap
{
	/// <summary>
	/// After EndStaticLibs, scripts reach these as table fields, for example
	/// AndroidNativeAudio.play(id). The Lua names come from the strings here, so renaming a C#
	/// method leaves the script API unchanged, while editing a string changes it.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("AndroidNativeAudio");
		L.RegFunction("load", new LuaCSFunction(AndroidNativeAudioWrap.load));
		L.RegFunction("makePool", new LuaCSFunction(AndroidNativeAudioWrap.makePool));
		L.RegFunction("pause", new LuaCSFunction(AndroidNativeAudioWrap.pause));
		L.RegFunction("pauseAll", new LuaCSFunction(AndroidNativeAudioWrap.pauseAll));
		L.RegFunction("play", new LuaCSFunction(AndroidNativeAudioWrap.play));
		L.RegFunction("releasePool", new LuaCSFunction(AndroidNativeAudioWrap.releasePool));
		L.RegFunction("delayReleaseSoundPool", new LuaCSFunction(AndroidNativeAudioWrap.delayReleaseSoundPool));
		L.RegFunction("resume", new LuaCSFunction(AndroidNativeAudioWrap.resume));
		L.RegFunction("resumeAll", new LuaCSFunction(AndroidNativeAudioWrap.resumeAll));
		L.RegFunction("setLoop", new LuaCSFunction(AndroidNativeAudioWrap.setLoop));
		L.RegFunction("setPriority", new LuaCSFunction(AndroidNativeAudioWrap.setPriority));
		L.RegFunction("setRate", new LuaCSFunction(AndroidNativeAudioWrap.setRate));
		L.RegFunction("setVolume", new LuaCSFunction(AndroidNativeAudioWrap.setVolume));
		L.RegFunction("stop", new LuaCSFunction(AndroidNativeAudioWrap.stop));
		L.RegFunction("unload", new LuaCSFunction(AndroidNativeAudioWrap.unload));
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute marks this static method as a callback invoked from native Lua code, which
	/// ahead-of-time builds need. Like every wrapper here, it returns the number of values it
	/// pushed onto the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int load(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count. With 1 argument, load gets a null callback.
			// With 2, the second must be a function convertible to Action<int>. Any other count
			// raises a Lua error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				string arg = ToLua.CheckString(L, 1);
				int value = AndroidNativeAudio.load(arg, null);
				LuaDLL.lua_pushinteger(L, value);
				result = 1;
			}
			else if (num == 2)
			{
				string arg2 = ToLua.CheckString(L, 1);
				// The Lua function is wrapped as an Action<int>; what value it later receives is
				// decided by AndroidNativeAudio.load.
				Action<int> callback = (Action<int>)ToLua.CheckDelegate<Action<int>>(L, 2);
				int value2 = AndroidNativeAudio.load(arg2, callback);
				LuaDLL.lua_pushinteger(L, value2);
				result = 1;
			}
			else
			{
				// Raises a Lua error carrying this message instead of returning normally.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AndroidNativeAudio.load");
			}
		}
		catch (Exception e)
		{
			// Converts any C# exception from the argument checks or the call into a Lua error.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int makePool(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// With no arguments the pool is made with a maximum of 16. With one, the Lua number is
			// truncated toward zero, so 8.9 becomes 8.
			if (num == 0)
			{
				AndroidNativeAudio.makePool(16);
				result = 0;
			}
			else if (num == 1)
			{
				int max = (int)LuaDLL.luaL_checknumber(L, 1);
				AndroidNativeAudio.makePool(max);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AndroidNativeAudio.makePool");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int pause(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is required, so pause(id, extra) raises a Lua error instead of
			// ignoring the extra value.
			ToLua.CheckArgsCount(L, 1);
			int streamID = (int)LuaDLL.luaL_checknumber(L, 1);
			AndroidNativeAudio.pause(streamID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int pauseAll(IntPtr L)
	{
		int result;
		try
		{
			// Any argument at all is rejected with a Lua error.
			ToLua.CheckArgsCount(L, 0);
			AndroidNativeAudio.pauseAll();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int play(IntPtr L)
	{
		int result;
		try
		{
			// Arguments are positional: soundID, volume, pitch, priority, loop, rate. Each missing
			// trailing one takes a fixed default: volume 1, pitch -1, priority 1, loop 0, rate 1.
			// For example, play(5, 0.5) calls play(5, 0.5f, -1f, 1, 0, 1f). Zero or more than six
			// arguments raise a Lua error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				int soundID = (int)LuaDLL.luaL_checknumber(L, 1);
				int value = AndroidNativeAudio.play(soundID, 1f, -1f, 1, 0, 1f);
				LuaDLL.lua_pushinteger(L, value);
				result = 1;
			}
			else if (num == 2)
			{
				int soundID2 = (int)LuaDLL.luaL_checknumber(L, 1);
				float volume = (float)LuaDLL.luaL_checknumber(L, 2);
				int value2 = AndroidNativeAudio.play(soundID2, volume, -1f, 1, 0, 1f);
				LuaDLL.lua_pushinteger(L, value2);
				result = 1;
			}
			else if (num == 3)
			{
				int soundID3 = (int)LuaDLL.luaL_checknumber(L, 1);
				float volume2 = (float)LuaDLL.luaL_checknumber(L, 2);
				float pitch = (float)LuaDLL.luaL_checknumber(L, 3);
				int value3 = AndroidNativeAudio.play(soundID3, volume2, pitch, 1, 0, 1f);
				LuaDLL.lua_pushinteger(L, value3);
				result = 1;
			}
			else if (num == 4)
			{
				int soundID4 = (int)LuaDLL.luaL_checknumber(L, 1);
				float volume3 = (float)LuaDLL.luaL_checknumber(L, 2);
				float pitch2 = (float)LuaDLL.luaL_checknumber(L, 3);
				// Priority and loop are truncated to int, so a Lua value of 2.7 is passed as 2.
				int priority = (int)LuaDLL.luaL_checknumber(L, 4);
				int value4 = AndroidNativeAudio.play(soundID4, volume3, pitch2, priority, 0, 1f);
				LuaDLL.lua_pushinteger(L, value4);
				result = 1;
			}
			else if (num == 5)
			{
				int soundID5 = (int)LuaDLL.luaL_checknumber(L, 1);
				float volume4 = (float)LuaDLL.luaL_checknumber(L, 2);
				float pitch3 = (float)LuaDLL.luaL_checknumber(L, 3);
				int priority2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int loop = (int)LuaDLL.luaL_checknumber(L, 5);
				int value5 = AndroidNativeAudio.play(soundID5, volume4, pitch3, priority2, loop, 1f);
				LuaDLL.lua_pushinteger(L, value5);
				result = 1;
			}
			else if (num == 6)
			{
				int soundID6 = (int)LuaDLL.luaL_checknumber(L, 1);
				float volume5 = (float)LuaDLL.luaL_checknumber(L, 2);
				float pitch4 = (float)LuaDLL.luaL_checknumber(L, 3);
				int priority3 = (int)LuaDLL.luaL_checknumber(L, 4);
				int loop2 = (int)LuaDLL.luaL_checknumber(L, 5);
				// Only this six-argument form lets Lua choose the rate; every shorter form passes
				// 1.
				float rate = (float)LuaDLL.luaL_checknumber(L, 6);
				int value6 = AndroidNativeAudio.play(soundID6, volume5, pitch4, priority3, loop2, rate);
				LuaDLL.lua_pushinteger(L, value6);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AndroidNativeAudio.play");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int releasePool(IntPtr L)
	{
		int result;
		try
		{
			// Takes no arguments; the pool is released immediately, unlike delayReleaseSoundPool
			// below.
			ToLua.CheckArgsCount(L, 0);
			AndroidNativeAudio.releasePool();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int delayReleaseSoundPool(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The delay is narrowed from Lua's double to float and passed on unchanged; its unit
			// is whatever AndroidNativeAudio.delayReleaseSoundPool expects.
			float time = (float)LuaDLL.luaL_checknumber(L, 1);
			AndroidNativeAudio.delayReleaseSoundPool(time);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int resume(IntPtr L)
	{
		int result;
		try
		{
			// Mirrors pause: exactly one numeric id, truncated to int.
			ToLua.CheckArgsCount(L, 1);
			int streamID = (int)LuaDLL.luaL_checknumber(L, 1);
			AndroidNativeAudio.resume(streamID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int resumeAll(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			AndroidNativeAudio.resumeAll();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setLoop(IntPtr L)
	{
		int result;
		try
		{
			// Both the stream id and the loop value are required and truncated to int, so
			// setLoop(3, 1.9) passes loop 1.
			ToLua.CheckArgsCount(L, 2);
			int streamID = (int)LuaDLL.luaL_checknumber(L, 1);
			int loop = (int)LuaDLL.luaL_checknumber(L, 2);
			AndroidNativeAudio.setLoop(streamID, loop);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setPriority(IntPtr L)
	{
		int result;
		try
		{
			// Same shape as setLoop: two required numbers, both truncated to int.
			ToLua.CheckArgsCount(L, 2);
			int streamID = (int)LuaDLL.luaL_checknumber(L, 1);
			int priority = (int)LuaDLL.luaL_checknumber(L, 2);
			AndroidNativeAudio.setPriority(streamID, priority);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setRate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int streamID = (int)LuaDLL.luaL_checknumber(L, 1);
			// The rate stays fractional, narrowed from double to float, unlike the id above it.
			float rate = (float)LuaDLL.luaL_checknumber(L, 2);
			AndroidNativeAudio.setRate(streamID, rate);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setVolume(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// With two arguments, the right volume is passed as -1. With three, both channels are
			// given explicitly. Any other count raises a Lua error.
			if (num == 2)
			{
				int streamID = (int)LuaDLL.luaL_checknumber(L, 1);
				float leftVolume = (float)LuaDLL.luaL_checknumber(L, 2);
				AndroidNativeAudio.setVolume(streamID, leftVolume, -1f);
				result = 0;
			}
			else if (num == 3)
			{
				int streamID2 = (int)LuaDLL.luaL_checknumber(L, 1);
				float leftVolume2 = (float)LuaDLL.luaL_checknumber(L, 2);
				float rightVolume = (float)LuaDLL.luaL_checknumber(L, 3);
				AndroidNativeAudio.setVolume(streamID2, leftVolume2, rightVolume);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AndroidNativeAudio.setVolume");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int stop(IntPtr L)
	{
		int result;
		try
		{
			// One required id, truncated to int; nothing is returned to Lua.
			ToLua.CheckArgsCount(L, 1);
			int streamID = (int)LuaDLL.luaL_checknumber(L, 1);
			AndroidNativeAudio.stop(streamID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int unload(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int soundID = (int)LuaDLL.luaL_checknumber(L, 1);
			// The bool result is pushed as a Lua boolean, giving the script one return value.
			bool value = AndroidNativeAudio.unload(soundID);
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
