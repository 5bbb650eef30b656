/*
 * Binds the StartupAuthorize component into Lua via ToLua, exposing a static instance getter, a
 * permission request, equality and string conversion. getInstance takes no arguments and pushes
 * whatever StartupAuthorize.getInstance returns. RequestPermission expects the component, a
 * List<string> and a value convertible to Action<bool>. Failures become Lua errors through
 * toluaL_exception.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using LitJson;
using LuaInterface;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class StartupAuthorizeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(StartupAuthorize), typeof(MonoBehaviour), null);
		L.RegFunction("getInstance", getInstance);
		L.RegFunction("RequestPermission", RequestPermission);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getInstance(IntPtr L)
	{
		try
		{
			// Zero arguments are required, so Lua must call it as StartupAuthorize.getInstance();
			// colon syntax would add a slot and fail the count check.
			ToLua.CheckArgsCount(L, 0);
			StartupAuthorize instance = StartupAuthorize.getInstance();
			ToLua.Push(L, instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RequestPermission(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			StartupAuthorize startupAuthorize = (StartupAuthorize)ToLua.CheckObject<StartupAuthorize>(L, 1);
			// Slot 2 must already hold a C# List<string> object. Slot 3 must convert to
			// Action<bool>, which is passed on as the result callback.
			List<string> permList = (List<string>)ToLua.CheckObject(L, 2, typeof(List<string>));
			Action<bool> result = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 3);
			startupAuthorize.RequestPermission(permList, result);
			return 0;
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
			// Neither slot is type-checked; a non-UnityEngine.Object value fails the cast and is
			// reported through the catch.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool value = x == y;
			LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
