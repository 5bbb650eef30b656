using System;
using UnityEngine;

/// <summary>Calls the native SDK plug-in by code with a JSON argument and hands its answer back.</summary>
public class SdkBridge
{
    private const string AndroidClassName_SdkUtil = "com.u3d.plugins.SdkUtil";
    private static SdkBridge s_instance;

    public static SdkBridge getInstance()
    {
        if (s_instance == null)
        {
            s_instance = new SdkBridge();
        }
        return s_instance;
    }

    public void CallSdkForCSharp(string json, int code, Action<string> callBack)
    {
        string result;
        using (AndroidJavaClass sdkUtil = new AndroidJavaClass(AndroidClassName_SdkUtil))
        {
            result = sdkUtil.CallStatic<string>("callSdk", code, json);
        }
        if (callBack != null)
        {
            callBack(result);
        }
    }
}
