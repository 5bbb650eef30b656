/*
 * Lazily created singleton that sends Alipay payment requests to the Android Java class
 * com.u3d.plugins.AlipayUtil and routes the JSON result back to a C# or Lua callback. The
 * constructor subscribes onToPayFromAndroidAlipay to the message manager's event and records the
 * manager's GameObject name. Both pay methods pass that name and the callback method name to Java.
 * Each pay call replaces the stored callback of its own kind, and a non-empty result goes to
 * whichever callbacks are currently stored.
 */
using UnityEngine;
using LuaInterface;
/// <summary>
/// 支付宝单例
/// </summary>
public class AlipayBridge
{
    private static AlipayBridge _instance;
    public static AlipayBridge getInstance()
    {
        // The first call also runs the constructor, which creates the Java class handle and
        // subscribes to the message manager.
        if (_instance == null)
        {
            _instance = new AlipayBridge();
        }
        return _instance;
    }

    AndroidJavaClass alipayUtil;
    private string AndroidClassName_AlipayUtil = "com.u3d.plugins.AlipayUtil";
    private string androidMessageManagerName = "AndroidIOSMessageManager";
    private string u3dCallbackName = "onToPayFromAndroidAlipay";

    System.Action<string> onToPayFromAndroidAlipayCallBack = null;
    LuaFunction onToPayFromAndroidAlipayCallBackForLua = null;

    private AlipayBridge()
    {
        alipayUtil = new AndroidJavaClass(AndroidClassName_AlipayUtil);
        AndroidIOSMessageManager manager = AndroidIOSMessageManager.getInstance();
        // Replaces the default name with the manager's actual GameObject name, so the name sent to
        // Java matches the scene object.
        this.androidMessageManagerName = manager.gameObject.name;
        manager.onToPayFromAndroidAlipayCallBack += onToPayFromAndroidAlipay;
    }

    /// <summary>
    /// 调用安卓支付宝
    /// </summary>
    public void AlipayToPayOrder(System.Action<string> callback)
    {
        // A null callback returns early, leaving the stored callback unchanged and making no Java
        // call.
        if (callback == null)
        {
            return;
        }
        this.onToPayFromAndroidAlipayCallBack = callback;
        //支付宝
        alipayUtil.CallStatic("AlipayToPayOrder", androidMessageManagerName, u3dCallbackName);
    }

    /// <summary>
    /// 调用安卓支付宝 供Lua调用的方法
    /// </summary>
    public void AlipayToPayOrderForLua(string jsonData, LuaFunction luaFunc)
    {  
        // The previous Lua function is disposed before it is replaced, so only the latest Lua
        // callback receives results.
        if (onToPayFromAndroidAlipayCallBackForLua != null)
        {
            onToPayFromAndroidAlipayCallBackForLua.Dispose();
            onToPayFromAndroidAlipayCallBackForLua = null;
        }
        this.onToPayFromAndroidAlipayCallBackForLua = luaFunc;
        //支付宝
        alipayUtil.CallStatic("AlipayToPayOrder", jsonData, androidMessageManagerName, u3dCallbackName);
    }

    //接受来自安卓支付宝的回调
    public void onToPayFromAndroidAlipay(string json)
    {
        // Null or empty results are dropped. Otherwise the C# and Lua callbacks, if set, both get
        // the same JSON, and neither is cleared after it fires.
        if (!string.IsNullOrEmpty(json))
        {
            if (onToPayFromAndroidAlipayCallBack != null)
            {
                onToPayFromAndroidAlipayCallBack(json);
            }
            if (onToPayFromAndroidAlipayCallBackForLua != null)
            {
                onToPayFromAndroidAlipayCallBackForLua.Call(json);
            }
        }
    }
}
