/*
 * Binds the CyletiaVersionUpdate singleton to Lua through ToLua. Register declares it under
 * MonoSingleton<CyletiaVersionUpdate> and maps player-preference access, the certificate-domain
 * check, download helpers and version fetching, plus the ServerVersionData and APP_INFO
 * properties. Each binding checks the Lua arguments, calls the instance method of the same name,
 * and pushes any return value. Strings are read with ToLua.CheckString, Lua functions become C#
 * delegates through CheckDelegate, and exceptions are raised as Lua errors.
 */
using System;
using Game;
using LuaInterface;

/// <summary>
/// ToLua binding for CyletiaVersionUpdate. Argument counts include the instance in slot 1.
/// </summary>
public class CyletiaVersionUpdateWrap
{
    public static void Register(LuaState L)
    {
        // The MonoSingleton base is registered so that inherited members stay reachable on the
        // same Lua object. Every registration must come before EndClass.
        L.BeginClass(typeof(CyletiaVersionUpdate), typeof(MonoSingleton<CyletiaVersionUpdate>), null);
        L.RegFunction("SetPlayerPres", new LuaCSFunction(SetPlayerPres));
        L.RegFunction("GetPlayerPres", new LuaCSFunction(GetPlayerPres));
        L.RegFunction("CheckValidCertificateDomain", new LuaCSFunction(CheckValidCertificateDomain));
        L.RegFunction("DownLoadApkInPhoneNet", new LuaCSFunction(DownLoadApkInPhoneNet));
        L.RegFunction("TransDownLoadUrl", new LuaCSFunction(TransDownLoadUrl));
        L.RegFunction("GetDownLoadFileList", new LuaCSFunction(GetDownLoadFileList));
        // Lua looks functions up by these exact string keys, so TestGetVerion must be called from
        // Lua with this spelling.
        L.RegFunction("TestGetVerion", new LuaCSFunction(TestGetVerion));
        L.RegFunction("GetVersion", new LuaCSFunction(GetVersion));
        L.RegFunction("__eq", new LuaCSFunction(op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // ServerVersionData holds a VersionModule and APP_INFO holds an AppInfo; their setters
        // reject other types.
        L.RegVar("ServerVersionData", new LuaCSFunction(get_ServerVersionData), new LuaCSFunction(set_ServerVersionData));
        L.RegVar("APP_INFO", new LuaCSFunction(get_APP_INFO), new LuaCSFunction(set_APP_INFO));
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetPlayerPres(IntPtr L)
    {
        try
        {
            // Three arguments are needed: the instance, then the key and the value, both validated
            // by CheckString.
            ToLua.CheckArgsCount(L, 3);
            CyletiaVersionUpdate updater = (CyletiaVersionUpdate)ToLua.CheckObject<CyletiaVersionUpdate>(L, 1);
            string key = ToLua.CheckString(L, 2);
            string value = ToLua.CheckString(L, 3);
            updater.SetPlayerPres(key, value);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetPlayerPres(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            CyletiaVersionUpdate updater = (CyletiaVersionUpdate)ToLua.CheckObject<CyletiaVersionUpdate>(L, 1);
            string key = ToLua.CheckString(L, 2);
            string value = updater.GetPlayerPres(key);
            // The stored value is pushed with lua_pushstring, giving Lua one string result.
            LuaDLL.lua_pushstring(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CheckValidCertificateDomain(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            CyletiaVersionUpdate updater = (CyletiaVersionUpdate)ToLua.CheckObject<CyletiaVersionUpdate>(L, 1);
            string domain = ToLua.CheckString(L, 2);
            // One boolean is pushed to tell Lua whether the updater accepts the domain.
            bool isValid = updater.CheckValidCertificateDomain(domain);
            LuaDLL.lua_pushboolean(L, isValid);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DownLoadApkInPhoneNet(IntPtr L)
    {
        try
        {
            // Four arguments are needed: the instance, the url, the path and the code. The code is
            // read with CheckString as well, so Lua must pass it as a string.
            ToLua.CheckArgsCount(L, 4);
            CyletiaVersionUpdate updater = (CyletiaVersionUpdate)ToLua.CheckObject<CyletiaVersionUpdate>(L, 1);
            string url = ToLua.CheckString(L, 2);
            string path = ToLua.CheckString(L, 3);
            string code = ToLua.CheckString(L, 4);
            updater.DownLoadApkInPhoneNet(url, path, code);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int TransDownLoadUrl(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            CyletiaVersionUpdate updater = (CyletiaVersionUpdate)ToLua.CheckObject<CyletiaVersionUpdate>(L, 1);
            string url = ToLua.CheckString(L, 2);
            string savePath = ToLua.CheckString(L, 3);
            // The DownUnit returned by the updater is pushed with PushObject, so Lua receives it
            // as userdata it can keep and index.
            DownUnit unit = updater.TransDownLoadUrl(url, savePath);
            ToLua.PushObject(L, unit);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetDownLoadFileList(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 4);
            CyletiaVersionUpdate updater = (CyletiaVersionUpdate)ToLua.CheckObject<CyletiaVersionUpdate>(L, 1);
            string url = ToLua.CheckString(L, 2);
            string path = ToLua.CheckString(L, 3);
            // The fourth argument must be a Lua function. CheckDelegate wraps it as an Action
            // taking a float, a string and a DownloadState, which is handed to the updater with
            // the url and path.
            Action<float, string, DownloadState> stateAction = (Action<float, string, DownloadState>)ToLua.CheckDelegate<Action<float, string, DownloadState>>(L, 4);
            updater.GetDownLoadFileList(url, path, stateAction);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int TestGetVerion(IntPtr L)
    {
        try
        {
            // Only the instance is expected, so calling this with any extra argument fails the
            // count check.
            ToLua.CheckArgsCount(L, 1);
            CyletiaVersionUpdate updater = (CyletiaVersionUpdate)ToLua.CheckObject<CyletiaVersionUpdate>(L, 1);
            updater.TestGetVerion();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetVersion(IntPtr L)
    {
        try
        {
            // lua_gettop counts every value on the stack, including the instance, and that count
            // picks the overload by hand.
            int count = LuaDLL.lua_gettop(L);

            // For example, updater:GetVersion() leaves one value on the stack, so GetVersion runs
            // with a null callback.
            if (count == 1)
            {
                CyletiaVersionUpdate updater = (CyletiaVersionUpdate)ToLua.CheckObject<CyletiaVersionUpdate>(L, 1);
                updater.GetVersion(null);
                return 0;
            }
            else if (count == 2)
            {
                CyletiaVersionUpdate updater = (CyletiaVersionUpdate)ToLua.CheckObject<CyletiaVersionUpdate>(L, 1);
                Action action = (Action)ToLua.CheckDelegate<Action>(L, 2);
                updater.GetVersion(action);
                return 0;
            }
            else
            {
                // Any other count, for example one extra argument, raises a Lua error that names
                // the method.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: CyletiaVersionUpdate.GetVersion");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Both slots are read without a type check, and Unity's overloaded == makes a
            // destroyed instance compare equal to null.
            bool isEqual = left == right;
            LuaDLL.lua_pushboolean(L, isEqual);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ServerVersionData(IntPtr L)
    {
        object target = null;

        try
        {
            // Slot 1 is the indexed instance. When it is nil, reading the property throws, and the
            // catch reports target with the nil-index message.
            target = ToLua.ToObject(L, 1);
            CyletiaVersionUpdate updater = (CyletiaVersionUpdate)target;
            ToLua.PushObject(L, updater.ServerVersionData);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index ServerVersionData on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_APP_INFO(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            CyletiaVersionUpdate updater = (CyletiaVersionUpdate)target;
            ToLua.PushObject(L, updater.APP_INFO);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index APP_INFO on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ServerVersionData(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            CyletiaVersionUpdate updater = (CyletiaVersionUpdate)target;
            // CheckObject<VersionModule> raises an error for any value that is not a
            // VersionModule, so Lua cannot store an arbitrary table here.
            updater.ServerVersionData = (VersionModule)ToLua.CheckObject<VersionModule>(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index ServerVersionData on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_APP_INFO(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            CyletiaVersionUpdate updater = (CyletiaVersionUpdate)target;
            // The same check applies to APP_INFO: only an AppInfo object is accepted.
            updater.APP_INFO = (AppInfo)ToLua.CheckObject<AppInfo>(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index APP_INFO on a nil value");
        }
    }
}
