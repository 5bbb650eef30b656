/*
 * Binds RoundImage to Lua with BaseImage as its Lua base class, exposing its raycast hit test and
 * two fields, scale and segements. Register installs the method, the metamethods and the property
 * accessors. Each accessor reads self from slot 1 and, for setters, the new value from slot 2,
 * converting between Lua numbers and C# float or int.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class RoundImageWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RoundImage), typeof(BaseImage), null);
		L.RegFunction("IsRaycastLocationValid", new LuaCSFunction(RoundImageWrap.IsRaycastLocationValid));
		L.RegFunction("__eq", new LuaCSFunction(RoundImageWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("scale", new LuaCSFunction(RoundImageWrap.get_scale), new LuaCSFunction(RoundImageWrap.set_scale));
		L.RegVar("segements", new LuaCSFunction(RoundImageWrap.get_segements), new LuaCSFunction(RoundImageWrap.set_segements));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsRaycastLocationValid(IntPtr L)
	{
		int result;
		try
		{
			// Three values are required: the image, a screen point read as a Vector2, and the
			// Camera. The boolean answer is pushed, so the Lua call returns one value.
			ToLua.CheckArgsCount(L, 3);
			RoundImage roundImage = (RoundImage)ToLua.CheckObject<RoundImage>(L, 1);
			Vector2 vector = ToLua.ToVector2(L, 2);
			// The non-generic CheckObject checks slot 3 against the Camera type passed in.
			Camera eventCamera = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
			bool flag = roundImage.IsRaycastLocationValid(vector, eventCamera);
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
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
	private static int get_scale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RoundImage roundImage = (RoundImage)obj;
			float d = roundImage.scale;
			// A float widens to a double exactly, so Lua sees the same value the field holds.
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scale on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_segements(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RoundImage roundImage = (RoundImage)obj;
			int n = roundImage.segements;
			LuaDLL.lua_pushinteger(L, n);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index segements on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RoundImage roundImage = (RoundImage)obj;
			// The Lua number is narrowed from double to float before it is assigned.
			float scale = (float)LuaDLL.luaL_checknumber(L, 2);
			roundImage.scale = scale;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scale on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_segements(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RoundImage roundImage = (RoundImage)obj;
			// The cast truncates toward zero, so 12.9 becomes 12 and -3.7 becomes -3; a number
			// outside int range gives an unspecified result.
			int segements = (int)LuaDLL.luaL_checknumber(L, 2);
			roundImage.segements = segements;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index segements on a nil value");
		}
		return result;
	}
}
