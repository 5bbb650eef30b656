/*
 * Exposes the static Login and IsSupportAppleLogin of SignInWithApple to Lua as functions of a
 * class under object, and gives it a string conversion.
 */
using System;
using LuaInterface;

public class SignInWithAppleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SignInWithApple), typeof(object), null);
		L.RegFunction("Login", new LuaCSFunction(SignInWithAppleWrap.Login));
		L.RegFunction("IsSupportAppleLogin", new LuaCSFunction(SignInWithAppleWrap.IsSupportAppleLogin));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Login(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The one Lua argument must convert to a SignInWithApple.LuaFunction delegate, which
			// Login is handed.
			SignInWithApple.LuaFunction callback = (SignInWithApple.LuaFunction)ToLua.CheckDelegate<SignInWithApple.LuaFunction>(L, 1);
			SignInWithApple.Login(callback);
			// Zero results, because Login sends its answer through the callback and nothing goes
			// back on the stack.
			return 0;
		}
		catch (Exception e)
		{
			// Any C# exception is turned into a Lua error raised on this state.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsSupportAppleLogin(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The boolean is pushed on the stack, and the return of 1 tells Lua that there is one
			// result.
			LuaDLL.lua_pushboolean(L, SignInWithApple.IsSupportAppleLogin());
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
