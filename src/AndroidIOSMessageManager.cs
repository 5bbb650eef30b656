using System;
using UnityEngine;

/// <summary>
/// The GameObject to which the Android and iOS plug-ins send their string results by name
/// (UnitySendMessage). Each message method hands the result on to whoever subscribed to it.
/// </summary>
public class AndroidIOSMessageManager : MonoBehaviour
{
    private static AndroidIOSMessageManager _instance;

    public Action<string> onToPayFromAndroidAlipayCallBack;
    public Action<string> onGetPositionFromAndroidBaiduCallBack;

    public static AndroidIOSMessageManager getInstance()
    {
        if (_instance == null)
        {
            GameObject go = new GameObject("AndroidIOSMessageManager");
            DontDestroyOnLoad(go);
            _instance = go.AddComponent<AndroidIOSMessageManager>();
        }
        return _instance;
    }

    public void onToPayFromAndroidAlipay(string json)
    {
        if (onToPayFromAndroidAlipayCallBack != null)
        {
            onToPayFromAndroidAlipayCallBack(json);
        }
    }

    public void onGetPositionFromAndroidBaidu(string json)
    {
        if (onGetPositionFromAndroidBaiduCallBack != null)
        {
            onGetPositionFromAndroidBaiduCallBack(json);
        }
    }
}
