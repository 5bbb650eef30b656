/*
 * Lets Lua create an empty List<string> with New, append strings with Add and read its Count.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class System_Collections_Generic_List_stringWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(List<string>), typeof(System.Object), "List_string");
		L.RegFunction("Add", new LuaCSFunction(System_Collections_Generic_List_stringWrap.Add));
		L.RegFunction("New", new LuaCSFunction(System_Collections_Generic_List_stringWrap._CreateSystem_Collections_Generic_List_string));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Count", new LuaCSFunction(System_Collections_Generic_List_stringWrap.get_Count), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSystem_Collections_Generic_List_string(IntPtr L)
	{
		try
		{
			// Only the form with no arguments is accepted. Any argument at all, such as a capacity
			// in List_string.New(5), falls through to the error.
			if (LuaDLL.lua_gettop(L) == 0)
			{
				List<string> o = new List<string>();
				ToLua.PushSealed(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.List<string>.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add(IntPtr L)
	{
		try
		{
			// Two values: the list as self and the string to append.
			ToLua.CheckArgsCount(L, 2);
			List<string> obj = (List<string>)ToLua.CheckObject(L, 1, typeof(List<string>));
			string arg0 = ToLua.CheckString(L, 2);
			// Duplicates are kept, and each Add puts one more item at the end.
			obj.Add(arg0);
			return 0;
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
			// The same unchecked read as the Dictionary Count: a nil or wrong self throws inside
			// the try and is reported with the nil-index message.
			o = ToLua.ToObject(L, 1);
			List<string> obj = (List<string>)o;
			LuaDLL.lua_pushinteger(L, obj.Count);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}
}
