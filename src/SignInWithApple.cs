/*
 * Wraps a native sign-in plugin linked into the app binary. Login stores a single pending callback
 * and hands the plugin a function pointer; the native completion serializes the returned user
 * struct to JSON and passes it, with the result code, to that callback.
 */
using System;
using System.Runtime.InteropServices;
using AOT;
using UnityEngine;
using LuaInterface;
public class SignInWithApple
{
    /// <summary>
    /// Declared inside this class, so within it this type shadows LuaInterface's LuaFunction; it
    /// receives the result code and the user info as JSON.
    /// </summary>
    public delegate void  LuaFunction(int result, string str);
    private static LuaFunction s_LoginCompletedCallback;
    [DllImport("__Internal")]
    static private extern void UnitySignInWithApple_Login(IntPtr callback);

    [DllImport("__Internal")]
    static private extern int UnityIsSupportAppleLogin();

    public enum UserCredentialState
    {
        Revoked = 0,
        Authorized = 1,
        NotFound = 2
    }

    public enum UserDetectionStatus
    {
        LikelyReal = 0,
        Unknown = 1,
        Unsupported = 2

    }

    /// <summary>
    /// Filled by native code through marshalling, so its field order and types have to match the
    /// native layout.
    /// </summary>
    public struct UserInfo
    {
        public string userId;
        public string email;
        public string displayName;
        public string idToken;
        public string error;
        public UserDetectionStatus userDetectionStatus;

    }

    private delegate void LoginCompleted(int result, UserInfo info);

    /// <summary>
    /// Static and marked for AOT so native code can call it; it runs once per completed login.
    /// </summary>
    [AOT.MonoPInvokeCallback(typeof(LoginCompleted))]
    private static void LoginCompletedCallback(int result, [MarshalAs(UnmanagedType.Struct)] UserInfo info)
    {
        string userInfoJson = JsonUtility.ToJson(info);
        // Cleared even if the callback throws, so a later Login can start.
        try
        {
            s_LoginCompletedCallback(result, userInfoJson);
        }
        finally
        {
            s_LoginCompletedCallback = null;
        }
    }

    public static void Login(LuaFunction callback)
    {
        // Only one login may be pending; a second call before completion throws instead of
        // replacing the stored callback.
        if (s_LoginCompletedCallback != null)
        {
            throw new InvalidOperationException("Login called while another login is in progress");
        }

        s_LoginCompletedCallback = callback;
        LoginInternal();
    }

    private static void LoginInternal()
    {
        UnitySignInWithApple_Login(Marshal.GetFunctionPointerForDelegate(new LoginCompleted(LoginCompletedCallback)));
    }

    public static bool IsSupportAppleLogin()
    {
        Debug.LogError("不支持苹果登录");
        return false;
    }
}
