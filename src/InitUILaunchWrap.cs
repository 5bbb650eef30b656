/*
 * Exposes the InitUILaunch component to Lua in the same ToLua pattern: Register maps Lua names to
 * static callbacks that check the stack, forward to the component and return how many values they
 * pushed. Unlike the controller wrapper, the base is MonoBehaviour, an __eq entry compares
 * instances with Unity's object equality, and GetProgress hands a number back to Lua.
 * FalseHttpProgress is registered write-only.
 */
using UnityEngine;
public class InitUILaunchWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Registering MonoBehaviour as the base lets Lua reach members that are registered on that
		// base class's table.
		L.BeginClass(typeof(InitUILaunch), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetProgess", new LuaInterface.LuaCSFunction(SetProgess));
		L.RegFunction("SetProgressBarActive", new LuaInterface.LuaCSFunction(SetProgressBarActive));
		L.RegFunction("SetWaitingBarActive", new LuaInterface.LuaCSFunction(SetWaitingBarActive));
		L.RegFunction("SetWaitingTip", new LuaInterface.LuaCSFunction(SetWaitingTip));
		L.RegFunction("SetTip", new LuaInterface.LuaCSFunction(SetTip));
		L.RegFunction("GetProgress", new LuaInterface.LuaCSFunction(GetProgress));
		L.RegFunction("SetProgessActive", new LuaInterface.LuaCSFunction(SetProgessActive));
		// __eq makes Lua's == between two of these objects call op_Equality below.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("showTips", new LuaInterface.LuaCSFunction(get_showTips), new LuaInterface.LuaCSFunction(set_showTips));
		// The getter slot is null, so Lua can assign FalseHttpProgress but has no registered way
		// to read it back.
		L.RegVar("FalseHttpProgress", null, new LuaInterface.LuaCSFunction(set_FalseHttpProgress));
		L.EndClass();
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetProgess(System.IntPtr L)
	{
		try
		{
			// Two slots pass only the progress value; three slots add a string as the second
			// argument.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				InitUILaunch obj = (InitUILaunch)LuaInterface.ToLua.CheckObject<InitUILaunch>(L, 1);
				// The Lua number arrives as a double and is narrowed to float before SetProgess
				// sees it.
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.SetProgess(arg0);
				return 0;
			}
			else if (count == 3)
			{
				InitUILaunch obj = (InitUILaunch)LuaInterface.ToLua.CheckObject<InitUILaunch>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				obj.SetProgess(arg0, arg1);
				return 0;
			}

			// Any count other than two or three raises a Lua error that names the method.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: InitUILaunch.SetProgess");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetProgressBarActive(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitUILaunch obj = (InitUILaunch)LuaInterface.ToLua.CheckObject<InitUILaunch>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetProgressBarActive(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetWaitingBarActive(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitUILaunch obj = (InitUILaunch)LuaInterface.ToLua.CheckObject<InitUILaunch>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetWaitingBarActive(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetWaitingTip(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitUILaunch obj = (InitUILaunch)LuaInterface.ToLua.CheckObject<InitUILaunch>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.SetWaitingTip(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetTip(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitUILaunch obj = (InitUILaunch)LuaInterface.ToLua.CheckObject<InitUILaunch>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.SetTip(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetProgress(System.IntPtr L)
	{
		try
		{
			// Only the component itself is accepted; GetProgress takes no arguments.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitUILaunch obj = (InitUILaunch)LuaInterface.ToLua.CheckObject<InitUILaunch>(L, 1);
			float o = obj.GetProgress();
			// The float result is widened back to a Lua number, and the returned 1 tells Lua one
			// result is waiting.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetProgessActive(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitUILaunch obj = (InitUILaunch)LuaInterface.ToLua.CheckObject<InitUILaunch>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetProgessActive(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Neither operand is type-checked: a nil operand becomes null, and a non-Unity value
			// makes the cast throw, which the catch reports as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Both operands are typed UnityEngine.Object, so Unity's overloaded == applies and a
			// destroyed object compares equal to null.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

#region getset

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_showTips(System.IntPtr L)
    {
		object o = null;
		try
		{
			// If slot 1 is nil, o stays null, the field read throws, and the catch reports it with
			// the showTips message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((InitUILaunch)o).showTips;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index showTips on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_showTips(System.IntPtr L)
    {
		object o = null;
		try
		{
			// The object is fetched before slot 2 is checked, so o is available to the error
			// report even when the value is rejected.
			o = LuaInterface.ToLua.ToObject(L, 1);
			InitUILaunch obj = (InitUILaunch)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.showTips = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index showTips on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_FalseHttpProgress(System.IntPtr L)
    {
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			InitUILaunch obj = (InitUILaunch)o;
			// The number is narrowed from double to float before it is stored in
			// FalseHttpProgress.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.FalseHttpProgress = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FalseHttpProgress on a nil value");
		}
    }
#endregion
}
