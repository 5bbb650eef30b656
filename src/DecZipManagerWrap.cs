/// <summary>
/// Exposes the MonoBehaviour DecZipManager to Lua with the StartDecompress method, a read-write
/// unCompressSuccess flag and a read-only static Instance. Lua starts a decompression by passing a
/// string and a Lua function. ToLua wraps that function as an Action&lt;int,int,DownloadState&gt;
/// for the manager to call back. Equality goes through UnityEngine.Object, so destroyed components
/// compare equal to nil.
/// </summary>
public class DecZipManagerWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(DecZipManager), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("StartDecompress", StartDecompress);
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.RegVar("unCompressSuccess", get_unCompressSuccess, set_unCompressSuccess);
        // The setter is null, so Instance can only be read from Lua.
        L.RegVar("Instance", get_Instance, null);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int StartDecompress(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            DecZipManager obj = (DecZipManager)LuaInterface.ToLua.CheckObject<DecZipManager>(L, 1);
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            // CheckDelegate converts the Lua function in slot 3 into a C# delegate. The two ints
            // and the DownloadState the manager passes reach that function as its arguments.
            System.Action<int,int,DownloadState> arg1 = (System.Action<int,int,DownloadState>)LuaInterface.ToLua.CheckDelegate<System.Action<int,int,DownloadState>>(L, 3);
            obj.StartDecompress(arg0, arg1);
            return 0;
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
            // ToObject is used instead of CheckObject so that nil is allowed on either side.
            // Unity's overloaded == then also treats a destroyed object as equal to nil.
            UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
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
    static int get_unCompressSuccess(System.IntPtr L)
    {
        // o is declared outside the try so the catch can pass the receiver, possibly null, to
        // toluaL_exception along with the nil-index message.
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            bool ret = ((DecZipManager)o).unCompressSuccess;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index unCompressSuccess on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Instance(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.Push(L, DecZipManager.Instance);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_unCompressSuccess(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DecZipManager obj = (DecZipManager)o;
            // luaL_checkboolean raises a Lua error for a non-boolean value, so the flag is not
            // assigned on bad input.
            bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.unCompressSuccess = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index unCompressSuccess on a nil value");
        }
    }

}
