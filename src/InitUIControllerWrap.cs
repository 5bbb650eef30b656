/*
 * Exposes InitUIController to Lua through ToLua. Register builds a Lua class table whose entries
 * point at the static callbacks below. Each callback reads its arguments from the Lua stack, calls
 * the matching controller member, and returns how many values it pushed back. Methods with
 * overloads pick one by stack size, and index 1 always holds the controller itself, so a colon
 * call such as ctrl:HideSplashObj(0.5) arrives with two slots. Every callback catches C#
 * exceptions and turns them into Lua errors, and Register must run on a LuaState before Lua code
 * uses these names.
 */
using UnityEngine;
public class InitUIControllerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The base type given here is System.Object rather than a Unity type, and unlike the
		// MonoBehaviour wrappers no __eq entry is registered for this class.
		L.BeginClass(typeof(InitUIController), typeof(System.Object));
		L.RegFunction("DestoryIt", new LuaInterface.LuaCSFunction(DestoryIt));
		L.RegFunction("SetLaunchUIActive", new LuaInterface.LuaCSFunction(SetLaunchUIActive));
		L.RegFunction("HideSplashObj", new LuaInterface.LuaCSFunction(HideSplashObj));
		L.RegFunction("ShowSplashObj", new LuaInterface.LuaCSFunction(ShowSplashObj));
		L.RegFunction("SetSplashActive", new LuaInterface.LuaCSFunction(SetSplashActive));
		L.RegFunction("SetKefuButtonVisible", new LuaInterface.LuaCSFunction(SetKefuButtonVisible));
		// __tostring sends Lua's tostring() on a controller through the shared ToLua helper
		// instead of a per-class callback.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter callback, so Lua reads and assignments of
		// ctrl.uiLaunch run get_uiLaunch and set_uiLaunch below.
		L.RegVar("uiLaunch", new LuaInterface.LuaCSFunction(get_uiLaunch), new LuaInterface.LuaCSFunction(set_uiLaunch));
		L.RegVar("uiMessagebox", new LuaInterface.LuaCSFunction(get_uiMessagebox), new LuaInterface.LuaCSFunction(set_uiMessagebox));
		L.RegVar("splashObj", new LuaInterface.LuaCSFunction(get_splashObj), new LuaInterface.LuaCSFunction(set_splashObj));
		L.RegVar("kefuButton", new LuaInterface.LuaCSFunction(get_kefuButton), new LuaInterface.LuaCSFunction(set_kefuButton));
		// Instance is given a null setter, so Lua can read it but has no registered way to assign
		// it.
		L.RegVar("Instance", new LuaInterface.LuaCSFunction(get_Instance), null);
		L.EndClass();
	}

    /// <summary>
    /// This attribute lets the static method be handed to native Lua as a function pointer in
    /// ahead-of-time compiled builds; every callback in this file carries it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DestoryIt(System.IntPtr L)
	{
		try
		{
			// Exactly one slot is accepted, the controller itself, so a call that passes any extra
			// argument fails here before DestoryIt runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises an error if slot 1 is not an InitUIController, which also catches
			// a dot call that left out self.
			InitUIController obj = (InitUIController)LuaInterface.ToLua.CheckObject<InitUIController>(L, 1);
			obj.DestoryIt();
			// Returning zero tells Lua that no results were pushed.
			return 0;
		}
		catch (System.Exception e)
		{
			// toluaL_exception turns the caught exception into a Lua error, and its return value
			// becomes this callback's result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetLaunchUIActive(System.IntPtr L)
	{
		try
		{
			// Two slots are required: the controller, then the boolean passed on to
			// SetLaunchUIActive.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitUIController obj = (InitUIController)LuaInterface.ToLua.CheckObject<InitUIController>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetLaunchUIActive(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int HideSplashObj(System.IntPtr L)
	{
		try
		{
			// The stack size picks the overload: 1 slot calls the parameterless form, 2 adds one
			// float and 3 adds two floats.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				InitUIController obj = (InitUIController)LuaInterface.ToLua.CheckObject<InitUIController>(L, 1);
				obj.HideSplashObj();
				return 0;
			}
			else if (count == 2)
			{
				InitUIController obj = (InitUIController)LuaInterface.ToLua.CheckObject<InitUIController>(L, 1);
				// luaL_checknumber yields a double that is narrowed to float here, so a Lua value
				// like 0.1 reaches HideSplashObj as the nearest float.
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.HideSplashObj(arg0);
				return 0;
			}
			else if (count == 3)
			{
				InitUIController obj = (InitUIController)LuaInterface.ToLua.CheckObject<InitUIController>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.HideSplashObj(arg0, arg1);
				return 0;
			}

			// Any other count, for example four slots, ends in a Lua error that names the method.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: InitUIController.HideSplashObj");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ShowSplashObj(System.IntPtr L)
	{
		try
		{
			// Dispatch mirrors HideSplashObj, with one more case: four slots select the overload
			// that also takes a trailing boolean.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				InitUIController obj = (InitUIController)LuaInterface.ToLua.CheckObject<InitUIController>(L, 1);
				obj.ShowSplashObj();
				return 0;
			}
			else if (count == 2)
			{
				InitUIController obj = (InitUIController)LuaInterface.ToLua.CheckObject<InitUIController>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.ShowSplashObj(arg0);
				return 0;
			}
			else if (count == 3)
			{
				InitUIController obj = (InitUIController)LuaInterface.ToLua.CheckObject<InitUIController>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.ShowSplashObj(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				InitUIController obj = (InitUIController)LuaInterface.ToLua.CheckObject<InitUIController>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// Only the four-slot form carries this boolean, so Lua cannot pass the boolean
				// while leaving out either float.
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				obj.ShowSplashObj(arg0, arg1, arg2);
				return 0;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: InitUIController.ShowSplashObj");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetSplashActive(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitUIController obj = (InitUIController)LuaInterface.ToLua.CheckObject<InitUIController>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetSplashActive(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetKefuButtonVisible(System.IntPtr L)
	{
		try
		{
			// Counts start at 2 because slot 1 is the controller: two slots pass a boolean alone,
			// three pass a boolean followed by a string.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				InitUIController obj = (InitUIController)LuaInterface.ToLua.CheckObject<InitUIController>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.SetKefuButtonVisible(arg0);
				return 0;
			}
			else if (count == 3)
			{
				InitUIController obj = (InitUIController)LuaInterface.ToLua.CheckObject<InitUIController>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				obj.SetKefuButtonVisible(arg0, arg1);
				return 0;
			}

			// Passing only the controller, or more than three slots, lands here and raises a Lua
			// error.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: InitUIController.SetKefuButtonVisible");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
#region getset

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_uiLaunch(System.IntPtr L)
    {
		// o is declared outside the try so the catch can pass it to toluaL_exception along with
		// the nil-index message.
		object o = null;
		try
		{
			// ToObject does no type check; if slot 1 is nil, o stays null and the field read
			// throws, which the catch reports as indexing a nil value.
			o = LuaInterface.ToLua.ToObject(L, 1);
			InitUILaunch ret = ((InitUIController)o).uiLaunch;
			LuaInterface.ToLua.Push(L, ret);
			// One value, the field's current content, is left on the stack for the Lua caller.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uiLaunch on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_uiMessagebox(System.IntPtr L)
    {
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			InitUIMessageBox ret = ((InitUIController)o).uiMessagebox;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uiMessagebox on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_splashObj(System.IntPtr L)
    {
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SplashPanel ret = ((InitUIController)o).splashObj;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index splashObj on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_kefuButton(System.IntPtr L)
    {
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			InitUIKefuButton ret = ((InitUIController)o).kefuButton;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index kefuButton on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Instance(System.IntPtr L)
    {
		try
		{
			// No argument is read from the stack; the static Instance is pushed on every call, and
			// the count of 1 reports it.
			LuaInterface.ToLua.PushObject(L, InitUIController.Instance);
			return 1;
		}
		catch(System.Exception e)
		{
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_uiLaunch(System.IntPtr L)
    {
		object o = null;
		try
		{
			// The target object is fetched the same unchecked way as in the getters, while the new
			// value in slot 2 is type-checked below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			InitUIController obj = (InitUIController)o;
			// CheckObject rejects a slot 2 value that is not an InitUILaunch, so the field is left
			// unchanged when the type is wrong.
			InitUILaunch arg0 = (InitUILaunch)LuaInterface.ToLua.CheckObject<InitUILaunch>(L, 2);
			obj.uiLaunch = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uiLaunch on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_uiMessagebox(System.IntPtr L)
    {
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			InitUIController obj = (InitUIController)o;
			InitUIMessageBox arg0 = (InitUIMessageBox)LuaInterface.ToLua.CheckObject<InitUIMessageBox>(L, 2);
			obj.uiMessagebox = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uiMessagebox on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_splashObj(System.IntPtr L)
    {
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			InitUIController obj = (InitUIController)o;
			// As with the other setters, a value of the wrong type fails here and splashObj keeps
			// its previous value.
			SplashPanel arg0 = (SplashPanel)LuaInterface.ToLua.CheckObject<SplashPanel>(L, 2);
			obj.splashObj = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index splashObj on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_kefuButton(System.IntPtr L)
    {
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			InitUIController obj = (InitUIController)o;
			InitUIKefuButton arg0 = (InitUIKefuButton)LuaInterface.ToLua.CheckObject<InitUIKefuButton>(L, 2);
			// The assignment happens only after both slots have been read, so a failure on either
			// leaves kefuButton untouched.
			obj.kefuButton = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index kefuButton on a nil value");
		}
    }
#endregion
}
