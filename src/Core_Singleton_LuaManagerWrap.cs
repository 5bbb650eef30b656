/// <summary>
/// Exposes to Lua, as Singleton_LuaManager, the singleton base of Game.LuaManager. It has the same
/// three functions as the other singleton wraps: Instance returns or creates the shared manager,
/// Start retries a failed Initialize, and DestroyInstance forgets the stored instance.
/// </summary>
public class Core_Singleton_LuaManagerWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(Core.Singleton<Game.LuaManager>), typeof(object), "Singleton_LuaManager");
        L.RegFunction("Start", Start);
        L.RegFunction("Instance", Instance);
        L.RegFunction("DestroyInstance", DestroyInstance);
        // Mapping __tostring to op_ToString lets Lua's tostring show the object's C# ToString
        // text.
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Start(System.IntPtr L)
    {
        try
        {
            // The manager object must be the only argument, as with any instance call from Lua.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            Core.Singleton<Game.LuaManager> obj = (Core.Singleton<Game.LuaManager>)LuaInterface.ToLua.CheckObject<Core.Singleton<Game.LuaManager>>(L, 1);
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
            // The pushed value is the shared LuaManager. It is made and initialized on the first
            // request only.
            Game.LuaManager o = Core.Singleton<Game.LuaManager>.Instance();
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
            // The next Instance call builds a fresh LuaManager and runs Initialize again. No
            // cleanup is called on the old object.
            Core.Singleton<Game.LuaManager>.DestroyInstance();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

}
