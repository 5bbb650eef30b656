/// <summary>
/// Binds Core.Singleton&lt;GroMoreInterstitialAdManager&gt; into Lua as
/// Singleton_GroMoreInterstitialAdManager through ToLua. Register has to run on a LuaState before
/// scripts can reach Start, Instance or DestroyInstance. Every callback reads its arguments off the
/// Lua stack, calls into the singleton type and returns the count of values it pushed.
/// </summary>
public class Core_Singleton_GroMoreInterstitialAdManagerWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        // The base type is object, so Lua sees no parent class for this binding.
        L.BeginClass(typeof(Core.Singleton<GroMoreInterstitialAdManager>), typeof(object), "Singleton_GroMoreInterstitialAdManager");
        L.RegFunction("Start", Start);
        L.RegFunction("Instance", Instance);
        L.RegFunction("DestroyInstance", DestroyInstance);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.EndClass();
    }

    /// <summary>
    /// The attribute lets native Lua code call this static method under AOT compilation. The catch
    /// turns any exception into a Lua error instead of letting it cross into native code.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Start(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            Core.Singleton<GroMoreInterstitialAdManager> obj = (Core.Singleton<GroMoreInterstitialAdManager>)LuaInterface.ToLua.CheckObject<Core.Singleton<GroMoreInterstitialAdManager>>(L, 1);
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
            GroMoreInterstitialAdManager o = Core.Singleton<GroMoreInterstitialAdManager>.Instance();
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
            Core.Singleton<GroMoreInterstitialAdManager>.DestroyInstance();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

}
