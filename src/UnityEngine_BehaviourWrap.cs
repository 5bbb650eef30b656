/*
 * Registers Behaviour under Component, so Lua reaches Component's registered members through it.
 */
using System;
using LuaInterface;

public class UnityEngine_BehaviourWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Behaviour), typeof(UnityEngine.Component));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
