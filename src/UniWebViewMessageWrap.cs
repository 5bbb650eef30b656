/*
 * Exposes four properties of UniWebViewMessage to Lua, all read-only. No constructor or methods
 * other than __tostring are registered, so Lua can only read messages handed to it, such as those
 * from the web view callbacks.
 */
using System;
using LuaInterface;

public class UniWebViewMessageWrap
{
	public static void Register(LuaState L)
	{
		// The base type is null, so no members come from a parent class.
		L.BeginClass(typeof(UniWebViewMessage), null);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("RawMessage", get_RawMessage, null);
		L.RegVar("Scheme", get_Scheme, null);
		L.RegVar("Path", get_Path, null);
		L.RegVar("Args", get_Args, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RawMessage(IntPtr L)
	{
		object o = null;

		try
		{
			// Reads the first stack value without a type check. A nil or foreign value makes the
			// cast or the property read fail, and the catch reports it.
			o = ToLua.ToObject(L, 1);
			UniWebViewMessage obj = (UniWebViewMessage)o;
			string ret = obj.RawMessage;
			// Pushes the property's string as it is.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RawMessage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Scheme(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UniWebViewMessage obj = (UniWebViewMessage)o;
			string ret = obj.Scheme;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Scheme on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Path(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UniWebViewMessage obj = (UniWebViewMessage)o;
			string ret = obj.Path;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Path on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Args(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UniWebViewMessage obj = (UniWebViewMessage)o;
			// Args goes to Lua as a Dictionary<string, string> object. Lua then reads it through
			// the get_Item, ContainsKey and Count registered for Dictionary_string_string.
			System.Collections.Generic.Dictionary<string,string> ret = obj.Args;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message names the property, so a Lua error shows which field was read on nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Args on a nil value");
		}
	}
}
