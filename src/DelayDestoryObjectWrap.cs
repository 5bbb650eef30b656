/// <summary>
/// Exposes the MonoBehaviour DelayDestoryObject to Lua. It binds the methods SetDelayTime and
/// SetDurationIE, the read-write fields delayDestoryTime and isActiveStartDestory, and the __eq and
/// __tostring metamethods. SetDelayTime is overloaded in C#, so its callback picks an overload from
/// the number of values on the Lua stack. The other method callbacks require a fixed count. Field
/// accessors take the object from slot 1 and, for setters, the new value from slot 2.
/// </summary>
public class DelayDestoryObjectWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(DelayDestoryObject), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("SetDelayTime", SetDelayTime);
        L.RegFunction("SetDurationIE", SetDurationIE);
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.RegVar("delayDestoryTime", get_delayDestoryTime, set_delayDestoryTime);
        L.RegVar("isActiveStartDestory", get_isActiveStartDestory, set_isActiveStartDestory);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetDelayTime(System.IntPtr L)
    {
        try
        {
            // lua_gettop counts every argument including the receiver, so obj:SetDelayTime(2)
            // gives 2 and obj:SetDelayTime(2, true) gives 3.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                DelayDestoryObject obj = (DelayDestoryObject)LuaInterface.ToLua.CheckObject<DelayDestoryObject>(L, 1);
                // Lua numbers arrive as double and are narrowed to float here. luaL_checknumber
                // raises a Lua error if slot 2 is not a number.
                float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                obj.SetDelayTime(arg0);
                return 0;
            }
            else if (count == 3)
            {
                DelayDestoryObject obj = (DelayDestoryObject)LuaInterface.ToLua.CheckObject<DelayDestoryObject>(L, 1);
                float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
                // The three-value form forwards the boolean to the two-parameter overload.
                obj.SetDelayTime(arg0, arg1);
                return 0;
            }
            // Any other count, such as a call with no delay or with four values, ends in a Lua
            // error naming this method.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DelayDestoryObject.SetDelayTime");
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetDurationIE(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            DelayDestoryObject obj = (DelayDestoryObject)LuaInterface.ToLua.CheckObject<DelayDestoryObject>(L, 1);
            float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            // The wrapper only returns the enumerator to Lua and does not start it, so the caller
            // decides how it runs.
            System.Collections.IEnumerator o = obj.SetDurationIE(arg0, arg1);
            LuaInterface.ToLua.Push(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int op_Equality(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
            // Unity's overloaded == treats a destroyed object as equal to null, so a destroyed
            // DelayDestoryObject compares equal to nil here.
            bool o = arg0 == arg1;
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_delayDestoryTime(System.IntPtr L)
    {
        object o = null;
        try
        {
            // A nil receiver makes the field access throw. The catch then passes o and the
            // field-specific message to toluaL_exception.
            o = LuaInterface.ToLua.ToObject(L, 1);
            float ret = ((DelayDestoryObject)o).delayDestoryTime;
            // The float field widens to a Lua number, so 0.1f comes back as about
            // 0.100000001490116, not exactly 0.1.
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index delayDestoryTime on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_isActiveStartDestory(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            bool ret = ((DelayDestoryObject)o).isActiveStartDestory;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isActiveStartDestory on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_delayDestoryTime(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DelayDestoryObject obj = (DelayDestoryObject)o;
            // This uses the same narrowing as SetDelayTime: a Lua number like 2.5 is stored
            // exactly, while 0.1 becomes the nearest float.
            float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.delayDestoryTime = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index delayDestoryTime on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_isActiveStartDestory(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DelayDestoryObject obj = (DelayDestoryObject)o;
            // luaL_checkboolean accepts only true or false, so nil or 0 raises an error rather
            // than being coerced.
            bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.isActiveStartDestory = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isActiveStartDestory on a nil value");
        }
    }

}
