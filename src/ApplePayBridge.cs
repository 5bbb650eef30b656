using System;
using System.Runtime.InteropServices;
using LuaInterface;

/// <summary>
/// 苹果支付单例: App Store purchases through the iOS store plug-in. Its result (a JSON string) reaches
/// onAppPayResultCallBack and the C# and Lua callbacks given with the latest purchase.
/// </summary>
public class ApplePayBridge
{
    private static ApplePayBridge _instance;

    private delegate void AppPayCompleted(string resultJson);

    [DllImport("__Internal")]
    private static extern void UnityAppPay(string transactionID, string cpOrderID, string resultJsonStr, IntPtr callback);

    // Kept in a field, so that the pointer native code holds stays valid.
    private static readonly AppPayCompleted s_appPayCompleted = AppPayCompletedCallback;

    public Action<string> onAppPayResultCallBack;
    public LuaFunction onAppPayResultCallBackForLua;
    public Action<string> onAppPayResultCallBackForCSharp;

    public static ApplePayBridge getInstance()
    {
        if (_instance == null)
        {
            _instance = new ApplePayBridge();
        }
        return _instance;
    }

    private ApplePayBridge()
    {
    }

    public void iosAppPay(string transactionID, string cpOrderID, string resultJsonStr)
    {
        UnityAppPay(transactionID, cpOrderID, resultJsonStr, Marshal.GetFunctionPointerForDelegate(s_appPayCompleted));
    }

    public void iosAppPayForCSharp(string transactionID, string cpOrderID, string resultJsonStr, Action<string> callBack)
    {
        onAppPayResultCallBackForCSharp = callBack;
        iosAppPay(transactionID, cpOrderID, resultJsonStr);
    }

    public void iosAppPayForLua(string transactionID, string cpOrderID, string resultJsonStr, LuaFunction callBack)
    {
        // The previous Lua function is disposed before it is replaced, so its Lua reference is released.
        if (onAppPayResultCallBackForLua != null)
        {
            onAppPayResultCallBackForLua.Dispose();
        }
        onAppPayResultCallBackForLua = callBack;
        iosAppPay(transactionID, cpOrderID, resultJsonStr);
    }

    [AOT.MonoPInvokeCallback(typeof(AppPayCompleted))]
    private static void AppPayCompletedCallback(string resultJson)
    {
        ApplePayBridge bridge = getInstance();
        if (bridge.onAppPayResultCallBack != null)
        {
            bridge.onAppPayResultCallBack(resultJson);
        }
        if (bridge.onAppPayResultCallBackForCSharp != null)
        {
            bridge.onAppPayResultCallBackForCSharp(resultJson);
        }
        if (bridge.onAppPayResultCallBackForLua != null)
        {
            bridge.onAppPayResultCallBackForLua.Call(resultJson);
        }
    }
}
