/*
 * Bridges a native library loaded as ZQBCALL into the game's singleton lifecycle. Initialization
 * registers a static callback through which the native side delivers key/value string pairs, and a
 * terminate key closes the socket connection. The shutdown and low-memory handlers release
 * messaging, socket and resource state.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using UnityEngine;

using Core;
using Game;
using Game.UI;
using LuaInterface;

public class JniMethodCall : Singleton<JniMethodCall>
{
    /// <summary>
    /// Key the native side sends when the app is about to terminate; it is compared by string
    /// equality in OnJniCallBack.
    /// </summary>
    private const string KEY_WILL_TERMINATE = "KEY_WILL_TERMINATE";

    [DllImport("ZQBCALL")]
    private static extern int sdf_send_message(string key, string value);

    [DllImport("ZQBCALL")]
    private static extern int sdf_set_call_fun(JniCallBack fun);

    /// <summary>
    /// Number of low-memory notifications needed before resources are cleared; with 1, each
    /// notification clears.
    /// </summary>
    public int MaxLowMemoryCount = 1;
    private int _currentLowMemory = 0;

    public void OnStart()
    {
    }

    protected override bool Initialize(JniMethodCall instance)
    {
        if (!base.Initialize(instance))
        {
            return false;
        }
        // Registered only after base initialization succeeds; a static method is passed so native
        // code can call it without an instance, which is why it carries the MonoPInvokeCallback
        // attribute.
        sdf_set_call_fun(OnJniCallBack);
        return true;
    }

    public delegate void JniCallBack(IntPtr key, IntPtr value);
    [LuaInterface.MonoPInvokeCallback(typeof(JniCallBack))]
    public static void OnJniCallBack(IntPtr key, IntPtr value)
    {
        // These defaults let the warning in the catch block print something even if marshalling
        // fails before the locals are assigned.
        string strKey = "";
        string strValue = "{}";

        try
        {
            strKey = Marshal.PtrToStringAnsi(key);
            strValue = Marshal.PtrToStringAnsi(value);

            // A null or empty key is ignored, and keys other than the terminate key have no effect
            // here.
            if (string.IsNullOrEmpty(strKey))
            {
                return;
            }

            if (KEY_WILL_TERMINATE == strKey)
            {
                SocketManager.Instance.Close();
            }
        }
        catch (Exception e)
        {
            Log.LogDebug.PrintWarning("OnJniCallBack Exception:" + strKey + " :strValue:" + strValue + " :Exception" + e.Message);
        }
    }

    /// <summary>
    /// The message center is uninstalled and the socket closed before the native callback is
    /// unregistered by passing null.
    /// </summary>
    public void OnWillTerminate()
    {
        MessageCenter.Instance().UnInstall();
        SocketManager.Instance.Close();
        sdf_set_call_fun(null);
    }

    /// <summary>
    /// With MaxLowMemoryCount at 3, calls one and two only count up; the third resets the counter
    /// to 0, then clears the ResourceManager and unloads unused assets.
    /// </summary>
    private void OnLowMemory()
    {
        _currentLowMemory += 1;

        if (_currentLowMemory < MaxLowMemoryCount)
        {
            return;
        }

        _currentLowMemory = 0;
        ResourceManager.Instance().ClearAll();
        Resources.UnloadUnusedAssets();
    }

    private Thread workThread;
    private SynchronizationContext mainThreadSynContext;

    private void OnConnected(object state)
    {
        InitUIController.Instance.SetLaunchUIActive(true);
        Log.LogDebug.PrintError("OnConnected:");
    }

    private void DoWork()
    {
        while (true)
        {
            Thread.Sleep(1000);
            mainThreadSynContext.Post(OnConnected, null);
        }
    }
}
