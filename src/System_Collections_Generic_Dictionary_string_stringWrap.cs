/*
 * Gives Lua read access to a Dictionary<string, string> under the Lua name
 * Dictionary_string_string: lookup by key, ContainsKey, and a Count that can only be read.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class System_Collections_Generic_Dictionary_string_stringWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Dictionary<string, string>), typeof(System.Object), "Dictionary_string_string");
		L.RegFunction("get_Item", new LuaCSFunction(System_Collections_Generic_Dictionary_string_stringWrap.get_Item));
		L.RegFunction("ContainsKey", new LuaCSFunction(System_Collections_Generic_Dictionary_string_stringWrap.ContainsKey));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The null setter makes Count read-only from Lua.
		L.RegVar("Count", new LuaCSFunction(System_Collections_Generic_Dictionary_string_stringWrap.get_Count), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Item(IntPtr L)
	{
		try
		{
			// Exactly two values: the dictionary as self and the key.
			ToLua.CheckArgsCount(L, 2);
			Dictionary<string, string> obj = (Dictionary<string, string>)ToLua.CheckObject(L, 1, typeof(Dictionary<string, string>));
			string arg0 = ToLua.CheckString(L, 2);
			// The .NET indexer throws KeyNotFoundException for a missing key, and the catch turns
			// that into a Lua error. A Lua caller that is unsure of a key should call ContainsKey
			// first.
			string o = obj[arg0];
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ContainsKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Dictionary<string, string> obj = (Dictionary<string, string>)ToLua.CheckObject(L, 1, typeof(Dictionary<string, string>));
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.ContainsKey(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Count(IntPtr L)
	{
		object o = null;
		try
		{
			// ToObject does not check the type. A nil self makes obj.Count throw, and any other
			// type makes the cast throw. Both cases reach the catch.
			o = ToLua.ToObject(L, 1);
			Dictionary<string, string> obj = (Dictionary<string, string>)o;
			LuaDLL.lua_pushinteger(L, obj.Count);
			return 1;
		}
		catch (Exception e)
		{
			// Passes o, which is still null when nothing was read, together with the nil-index
			// message.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}
}
