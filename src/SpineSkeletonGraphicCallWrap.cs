/*
 * Exposes a SpineSkeletonGraphicCall component to Lua through ToLua: Register declares the class
 * with MonoBehaviour as its base and binds four methods, equality, string conversion and two
 * read-write fields to static callbacks. Each callback reads its arguments from the Lua stack by
 * position, with slot 1 holding the component itself, and forwards them to the component. It then
 * returns how many values it pushed back: zero for methods and setters, one for getters and
 * equality. Exceptions from argument checks or from the call itself are caught and turned into Lua
 * errors by toluaL_exception rather than escaping the callback. The BeginClass and EndClass pair
 * brackets every registration, so new bindings belong between them.
 */
using System;
using DG.Tweening;
using LitJson;
using LuaInterface;
using Spine;
using Spine.Unity;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class SpineSkeletonGraphicCallWrap
{
	public static void Register(LuaState L)
	{
		// MonoBehaviour is given as the base type, so Lua lookups of members not registered here
		// can fall through to that base class's binding.
		L.BeginClass(typeof(SpineSkeletonGraphicCall), typeof(MonoBehaviour), null);
		L.RegFunction("InitFadeOrScale", InitFadeOrScale);
		L.RegFunction("RestartPlayAllAnimation", RestartPlayAllAnimation);
		L.RegFunction("StartCallBack", StartCallBack);
		L.RegFunction("EndCallBack", EndCallBack);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("usespine", get_usespine, set_usespine);
		L.RegVar("arg0", get_arg0, set_arg0);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitFadeOrScale(IntPtr L)
	{
		try
		{
			// Exactly four slots are required: the component, two booleans, then a number that Lua
			// holds as a double and is narrowed to float here.
			ToLua.CheckArgsCount(L, 4);
			SpineSkeletonGraphicCall spineSkeletonGraphicCall = (SpineSkeletonGraphicCall)ToLua.CheckObject<SpineSkeletonGraphicCall>(L, 1);
			bool start = LuaDLL.luaL_checkboolean(L, 2);
			bool scaleSel = LuaDLL.luaL_checkboolean(L, 3);
			float num = (float)LuaDLL.luaL_checknumber(L, 4);
			spineSkeletonGraphicCall.InitFadeOrScale(start, scaleSel, num);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RestartPlayAllAnimation(IntPtr L)
	{
		try
		{
			// The overload is chosen by argument count. With 2 slots, looping is passed as false;
			// with 3 slots, the boolean is passed through. Any other count, such as 1 or 4, raises
			// a Lua error naming the method.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				SpineSkeletonGraphicCall spineSkeletonGraphicCall = (SpineSkeletonGraphicCall)ToLua.CheckObject<SpineSkeletonGraphicCall>(L, 1);
				string aniName = ToLua.CheckString(L, 2);
				spineSkeletonGraphicCall.RestartPlayAllAnimation(aniName, false);
				return 0;
			}
			if (num == 3)
			{
				SpineSkeletonGraphicCall spineSkeletonGraphicCall2 = (SpineSkeletonGraphicCall)ToLua.CheckObject<SpineSkeletonGraphicCall>(L, 1);
				string aniName2 = ToLua.CheckString(L, 2);
				bool isLoop = LuaDLL.luaL_checkboolean(L, 3);
				spineSkeletonGraphicCall2.RestartPlayAllAnimation(aniName2, isLoop);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: SpineSkeletonGraphicCall.RestartPlayAllAnimation");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartCallBack(IntPtr L)
	{
		try
		{
			// Slot 2 must be a Lua function and slot 3 a string; the function reference is handed
			// to the component together with the string.
			ToLua.CheckArgsCount(L, 3);
			SpineSkeletonGraphicCall spineSkeletonGraphicCall = (SpineSkeletonGraphicCall)ToLua.CheckObject<SpineSkeletonGraphicCall>(L, 1);
			LuaFunction pFun = ToLua.CheckLuaFunction(L, 2);
			string text = ToLua.CheckString(L, 3);
			spineSkeletonGraphicCall.StartCallBack(pFun, text);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EndCallBack(IntPtr L)
	{
		try
		{
			// With three slots, the two-argument EndCallBack is called. A fourth numeric slot
			// selects the overload that also takes a float, e.g. (comp, fn, name, 0.5) passes
			// 0.5f.
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				SpineSkeletonGraphicCall spineSkeletonGraphicCall = (SpineSkeletonGraphicCall)ToLua.CheckObject<SpineSkeletonGraphicCall>(L, 1);
				LuaFunction pFun = ToLua.CheckLuaFunction(L, 2);
				string text = ToLua.CheckString(L, 3);
				spineSkeletonGraphicCall.EndCallBack(pFun, text);
				return 0;
			}
			if (num == 4)
			{
				SpineSkeletonGraphicCall spineSkeletonGraphicCall2 = (SpineSkeletonGraphicCall)ToLua.CheckObject<SpineSkeletonGraphicCall>(L, 1);
				LuaFunction pFun2 = ToLua.CheckLuaFunction(L, 2);
				string text2 = ToLua.CheckString(L, 3);
				float num2 = (float)LuaDLL.luaL_checknumber(L, 4);
				spineSkeletonGraphicCall2.EndCallBack(pFun2, text2, num2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: SpineSkeletonGraphicCall.EndCallBack");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			// Both operands are read with ToObject and are not type-checked. A nil slot arrives as
			// null, and a value that is not a UnityEngine.Object fails the cast and is reported
			// through the catch.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == is used, so a destroyed component also compares
			// equal to null.
			bool value = x == y;
			LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_usespine(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass whatever slot 1 held, together
		// with the nil-index message, to toluaL_exception.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkeletonGraphic skeletonGraphic = ((SpineSkeletonGraphicCall)obj).usespine;
			ToLua.Push(L, skeletonGraphic);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index usespine on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_arg0(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			string arg = ((SpineSkeletonGraphicCall)obj).arg0;
			LuaDLL.lua_pushstring(L, arg);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index arg0 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_usespine(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpineSkeletonGraphicCall spineSkeletonGraphicCall = (SpineSkeletonGraphicCall)obj;
			// The new value must be a SkeletonGraphic; a wrong-typed value makes CheckObject raise
			// a Lua error before the field is touched.
			SkeletonGraphic usespine = (SkeletonGraphic)ToLua.CheckObject<SkeletonGraphic>(L, 2);
			spineSkeletonGraphicCall.usespine = usespine;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index usespine on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_arg0(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpineSkeletonGraphicCall spineSkeletonGraphicCall = (SpineSkeletonGraphicCall)obj;
			// The value is checked before assignment, so a failed check leaves arg0 unchanged.
			string arg = ToLua.CheckString(L, 2);
			spineSkeletonGraphicCall.arg0 = arg;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index arg0 on a nil value");
		}
	}
}
