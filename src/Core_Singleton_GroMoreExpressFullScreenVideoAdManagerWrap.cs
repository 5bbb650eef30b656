/// <summary>
/// Exposes to Lua, as Singleton_GroMoreExpressFullScreenVideoAdManager, the singleton base of that
/// ad manager. Instance creates or returns the shared object. Start runs Initialize again only if
/// its first run reported failure. DestroyInstance drops the stored instance, so the next Instance
/// call builds and initializes a new one. Each function checks its argument count first and turns
/// any exception into a Lua error.
/// </summary>
public class Core_Singleton_GroMoreExpressFullScreenVideoAdManagerWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(Core.Singleton<GroMoreExpressFullScreenVideoAdManager>), typeof(object), "Singleton_GroMoreExpressFullScreenVideoAdManager");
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
            // Start is an instance method, so Lua must pass the object as its single argument. A
            // missing or extra argument fails this check.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            Core.Singleton<GroMoreExpressFullScreenVideoAdManager> obj = (Core.Singleton<GroMoreExpressFullScreenVideoAdManager>)LuaInterface.ToLua.CheckObject<Core.Singleton<GroMoreExpressFullScreenVideoAdManager>>(L, 1);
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
            // On the first call the object is constructed and its Initialize runs inside the
            // singleton's lock, before it is pushed as the one return value.
            GroMoreExpressFullScreenVideoAdManager o = Core.Singleton<GroMoreExpressFullScreenVideoAdManager>.Instance();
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
            // Only the static reference is cleared. An object Lua already holds stays usable, but
            // it is no longer the one Instance returns.
            Core.Singleton<GroMoreExpressFullScreenVideoAdManager>.DestroyInstance();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

}
