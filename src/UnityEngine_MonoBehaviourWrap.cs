/*
 * Exposes MonoBehaviour to Lua under Behaviour, adding StartCoroutine.
 */
using System;
using LuaInterface;

public class UnityEngine_MonoBehaviourWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.MonoBehaviour), typeof(UnityEngine.Behaviour));
		L.RegFunction("StartCoroutine", StartCoroutine);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartCoroutine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.MonoBehaviour obj = (UnityEngine.MonoBehaviour)ToLua.CheckObject<UnityEngine.MonoBehaviour>(L, 1);
			// The second argument must already be a C# IEnumerator object. A plain Lua function
			// fails this check.
			System.Collections.IEnumerator arg0 = (System.Collections.IEnumerator)ToLua.CheckObject<System.Collections.IEnumerator>(L, 2);
			UnityEngine.Coroutine o = obj.StartCoroutine(arg0);
			// The Coroutine handle Unity returns is pushed as an object, so Lua can keep it.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
