/// <summary>
/// Wraps Core.Singleton&lt;GroMoreSdkManager&gt; for Lua under the name
/// Singleton_GroMoreSdkManager. Lua scripts obtain an object through Instance, call Start on a
/// singleton object they hold, and call DestroyInstance on the class. The wrapper adds argument
/// checks and error conversion but no logic of its own.
/// </summary>
public class Core_Singleton_GroMoreSdkManagerWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(Core.Singleton<GroMoreSdkManager>), typeof(object), "Singleton_GroMoreSdkManager");
        L.RegFunction("Start", Start);
        L.RegFunction("Instance", Instance);
        L.RegFunction("DestroyInstance", DestroyInstance);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Start(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            // CheckObject rejects a slot 1 value of the wrong type with a Lua error.
            Core.Singleton<GroMoreSdkManager> obj = (Core.Singleton<GroMoreSdkManager>)LuaInterface.ToLua.CheckObject<Core.Singleton<GroMoreSdkManager>>(L, 1);
            obj.Start();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Instance(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 0);
            // Instance takes no receiver; Lua calls it on the class table and gets one value back.
            GroMoreSdkManager o = Core.Singleton<GroMoreSdkManager>.Instance();
            LuaInterface.ToLua.PushObject(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DestroyInstance(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 0);
            // DestroyInstance is static as well, so only an argument count of zero is checked
            // before it runs.
            Core.Singleton<GroMoreSdkManager>.DestroyInstance();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

}
