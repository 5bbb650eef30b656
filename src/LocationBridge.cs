/*
 * Lazily created singleton that starts location requests in an Android helper class and relays the
 * resulting JSON string to a C# delegate, a Lua function, or both. The helper's reply comes
 * through the shared message-manager GameObject, whose event this bridge subscribes to when it is
 * constructed.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using AOT;
using LuaInterface;

public class LocationBridge
{
    private static LocationBridge _instance;

    private AndroidJavaClass baiduUtil;

    /// <summary>
    /// Only the most recent C# callback is kept; each startLocation call overwrites it.
    /// </summary>
    private Action<string> onGetPositionFromAndroidBaiduCallBack;
    private LuaFunction onGetPositionFromAndroidBaiduCallBackForLua;
    public static LocationBridge getInstance()
    {
        if (_instance == null)
        {
            _instance = new LocationBridge();
        }

        return _instance;
    }

    private string AndroidClassName_BaiduUtil = "com.u3d.plugins.LocationHelper";

    /// <summary>
    /// Replaced in the constructor by the message manager's actual GameObject name before being
    /// passed to the helper.
    /// </summary>
    private string androidMessageManagerName = "AndroidMessageManager";
    /// <summary>
    /// Passed to the helper together with the GameObject name on every location request.
    /// </summary>
    private string u3dCallbackName = "onGetPositionFromAndroidBaidu";

    private LocationBridge()
    {
        baiduUtil = new AndroidJavaClass(AndroidClassName_BaiduUtil);
        AndroidIOSMessageManager manager = AndroidIOSMessageManager.getInstance();
        androidMessageManagerName = manager.gameObject.name;
        manager.onGetPositionFromAndroidBaiduCallBack += onGetPositionFromAndroidBaidu;
    }

    public void startLocation(Action<string> callback)
    {
        onGetPositionFromAndroidBaiduCallBack = callback;
        baiduUtil.CallStatic("startLocation", androidMessageManagerName, u3dCallbackName);
    }

    /// <summary>
    /// The previous Lua function is disposed before the new one is stored, so only one Lua
    /// reference is held at a time. The C# callback from startLocation is left in place, so a
    /// result can reach both.
    /// </summary>
    public void startLocationForLua(LuaFunction luaFunc)
    {
        baiduUtil.CallStatic("startLocation", androidMessageManagerName, u3dCallbackName);

        if (onGetPositionFromAndroidBaiduCallBackForLua != null)
        {
            onGetPositionFromAndroidBaiduCallBackForLua.Dispose();
            onGetPositionFromAndroidBaiduCallBackForLua = null;
        }

        onGetPositionFromAndroidBaiduCallBackForLua = luaFunc;
    }


    /// <summary>
    /// Invoked through the message manager's event; each stored callback that is set receives the
    /// same JSON, and neither is cleared afterwards, so later results reach them again.
    /// </summary>
    public void onGetPositionFromAndroidBaidu(string json)
    {
        if (onGetPositionFromAndroidBaiduCallBack != null)
        {
            onGetPositionFromAndroidBaiduCallBack(json);
        }

        if (onGetPositionFromAndroidBaiduCallBackForLua != null)
        {
            onGetPositionFromAndroidBaiduCallBackForLua.Call(json);
        }
    }

}
