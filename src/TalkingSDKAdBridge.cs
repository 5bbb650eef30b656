using System;
using UnityEngine;
using LuaInterface;
using TalkingSDK;
public class TalkingSDKAdBridge
{
    private static TalkingSDKAdBridge _instance;
    private AndroidJavaObject TalkingSDKAdUtil;
    public static TalkingSDKAdBridge getInstance()
    {
        if (_instance == null)
        {
            _instance = new TalkingSDKAdBridge();
        }
        return _instance;
    }
#if UNITY_ANDROID
    public string AndroidClassName_UnionUtil = "com.u3d.plugins.zqbsdk.TalkingSDKAdManager";

    private string androidMessageManagerName = "GameManager";
    private string u3dCallbackName = "onGetNewMessageCountAndroidUnion";
#endif
#if UNITY_IOS
    public string AndroidClassName_UnionUtil = "Unity_Union";

    private System.IntPtr allianceUnionTested = System.IntPtr.Zero;

    private string iosMessageManagerName = "allianceUnion(Clone)";
    private string iOSCallbackName = "onGetNewMessageCountIOSUnion";

    void JsonMessageHandler(string someString)
    {
        Log.LogDebug.PrintError("someString" + someString);
    }
#endif
    private TalkingSDKAdBridge()
    {
        AndroidIOSMessageManager manager = AndroidIOSMessageManager.getInstance();

#if UNITY_IOS
        StartDelegate.SetJsonMessageHandlerCallback(JsonMessageHandler);
#endif
#if UNITY_ANDROID
        androidMessageManagerName = manager.gameObject.name;
        AndroidJavaClass unionUtil = new AndroidJavaClass(AndroidClassName_UnionUtil);
        TalkingSDKAdUtil = unionUtil.CallStatic<AndroidJavaObject>("getTalkingSDKAdManager");
#endif

    }
    public void LoadRewardVideoAd(string ad_id, IRewardVideoAdListener iRewardVideoAdListener)
    {
#if UNITY_ANDROID
        if(TalkingSDKAdUtil != null)
        {
              Debug.LogError("TalkingSDKAdBridge->LoadRewardVideoAd->Call:" + ad_id);
              TalkingSDKAdManager.Instance.RewardVideoLoadingState = true;
              TalkingSDKAdUtil.Call("loadRewardAd", ad_id, iRewardVideoAdListener);

        }else
        {
              Debug.LogError("TalkingSDKAdBridge->LoadRewardVideoAd->TalkingSDKAdUtil=nill:");
        }
#endif
    }
    public void ShowRewardVideoAd(IRewardVideoAdListener iRewardVideoAdListener)
    {
#if UNITY_ANDROID
        if(TalkingSDKAdUtil != null)
        {
              Debug.LogError("TalkingSDKAdBridge->ShowRewardVideoAd->Call:");
              TalkingSDKAdUtil.Call("showRewardAd", iRewardVideoAdListener);

        }else
        {
              Debug.LogError("TalkingSDKAdBridge->ShowRewardVideoAd->TalkingSDKAdUtil=nill:");
        }
#endif
    }
    public void LoadNativeExpressFeedAd(string ad_id, INativeExpressAdListener nativeExpressAdListener)
    {
#if UNITY_ANDROID
        if (TalkingSDKAdUtil != null)
        {
            
            Debug.LogError("TalkingSDKAdBridge->LoadNativeExpressFeedAd->Call:" + ad_id);
            TalkingSDKAdUtil.Call("LoadNativeExpressFeedAd", ad_id, nativeExpressAdListener);
        }
        else
        {
            Debug.LogError("TalkingSDKAdBridge->LoadNativeExpressFeedAd->TalkingSDKAdUtil=nill:");
        }
#endif
    }
    public void ShowNativeExpressFeedAd(float width,float height,float scale,float xClip,float yClip,bool isMiddle,bool isBottom, bool rotate,AndroidJavaObject activity,INativeExpressAdListener nativeExpressAdListener)
    {
#if UNITY_ANDROID
        if (TalkingSDKAdUtil != null)
        {
            Debug.LogError("TalkingSDKAdBridge->ShowNativeExpressFeedAd->Call:");
            TalkingSDKAdUtil.Call("ShowNativeExpressFeedAd", width, height, scale, xClip, yClip, isMiddle, isBottom, rotate, activity, nativeExpressAdListener);
        }
        else
        {
            Debug.LogError("TalkingSDKAdBridge->ShowNativeExpressFeedAd->TalkingSDKAdUtil=nill:");
        }
#endif
    }
    public void RemoveExpressAdView()
    {
#if UNITY_ANDROID
        if (TalkingSDKAdUtil != null)
        {
            Debug.LogError("TalkingSDKAdBridge->RemoveExpressAdView->Call:");
            TalkingSDKAdUtil.Call("removeExpressAdView");
        }
        else
        {
            Debug.LogError("TalkingSDKAdBridge->RemoveExpressAdView->TalkingSDKAdUtil=nill:");
        }
#endif
    }
    public bool isRewardAdReady()
    {
#if UNITY_ANDROID
        if (TalkingSDKAdUtil != null)
        {
            Debug.LogError("TalkingSDKAdBridge->isRewardAdReady->Call:");
            return TalkingSDKAdUtil.CallStatic<bool>("isRewardAdReady");
        }
        else
        {
            Debug.LogError("TalkingSDKAdBridge->isRewardAdReady->TalkingSDKAdUtil=nill:");
        }
#endif
        return false;
    }
    public bool isRewardAdLoading()
    {
#if UNITY_ANDROID
        if (TalkingSDKAdUtil != null)
        {
            Debug.LogError("TalkingSDKAdBridge->isRewardAdLoading->Call:");
            return TalkingSDKAdUtil.CallStatic<bool>("isRewardAdLoading");
        }
        else
        {
            Debug.LogError("TalkingSDKAdBridge->isRewardAdLoading->TalkingSDKAdUtil=nill:");
        }
#endif
        return false;
    }
}
