/*
 * Game-facing ad manager singleton that forwards reward-video and native express feed requests to
 * TalkingSDKAdBridge, passing a fresh Java proxy listener with each call. The listeners receive
 * Java callbacks and queue their work through UnityDispatcher.PostTask. There they update the
 * reward loading and ready flags or the static express flags, then invoke whichever public Action
 * field the game has assigned. Callers assign the Action fields before loading, and the flags let
 * them check ad state without querying Java.
 */
using LuaInterface;
using System;
using System.Security.Cryptography;
using TalkingSDK;
using UnityEngine;
using Game;

public class TalkingSDKAdManager : MonoSingleton<TalkingSDKAdManager>
{
    private AndroidJavaObject mBannerAd = null;
    private AndroidJavaObject mIntersititialAd = null;
    private AndroidJavaObject activity = null;
    private AndroidJavaObject mNativeAdManager = null;
    private AndroidJavaObject mSplashAdManager = null;

    private int errorCount = 0;

    public System.Action m_loadSplashAdCallBack;
    public System.Action m_needSplashAdCallBack;
    public System.Action m_errorSplashAdCallBack;
    public System.Action m_showSplashAdCallBack;
    public System.Action m_clickSplashAdCallBack;
    public System.Action m_skipSplashAdCallBack;
    public System.Action m_timeOverSplashAdCallBack;
    public System.Action m_closeSplashAdCallBack;

    public System.Action m_loadNativeAdCallBack;
    public System.Action m_needNativeAdCallBack;
    public System.Action m_errorNativeAdCallBack;
    public System.Action m_showNativeAdCallBack;
    public System.Action m_clickNativeAdCallBack;
    public System.Action m_dismissNativeAdCallBack;


    /// <summary>
    /// Invoked when a reward video finishes loading; onRewardAdOpened clears it, so a caller has to
    /// assign it again before its next load.
    /// </summary>
    public System.Action m_loadRewardVideoCallBack;
    
    /// <summary>
    /// Invoked when a loaded reward ad cannot be shown; both reward flags are cleared first.
    /// </summary>
    public System.Action m_onRewardAdFailedToShowCallBack;
    /// <summary>
    /// Invoked after the reward ad closes, once both reward flags are cleared.
    /// </summary>
    public System.Action m_closeRewardVideoCallBack;
    /// <summary>
    /// Invoked when a reward video fails to load.
    /// </summary>
    public System.Action m_errorRewardVideoCallBack;
    /// <summary>
    /// Invoked when the reward ad opens, after the load callback has been cleared.
    /// </summary>
    public System.Action m_onRewardAdOpenedCallBack;     
    public System.Action m_showRewardVideoCallBack;
    public System.Action m_clickRewardVideoCallBack;
    /// <summary>
    /// Invoked from onRewarded, that is when the reward is granted; it takes no arguments, so the
    /// reward info string does not reach it.
    /// </summary>
    public System.Action  m_completeRewardVideoCallBack;
    public System.Action<string> m_rewardVerifyCallBack;
    public System.Action m_needRewardVideoCallBack;
    
    /// <summary>
    /// 全屏视频
    /// </summary>       
    public System.Action m_loadFullScreenVideoCallBack;
    public System.Action m_needFullScreenVideoCallBack;
    public System.Action m_closeFullScreenVideoCallBack;
    public System.Action m_errorFullScreenVideoCallBack;
    public System.Action m_cachFullScreenVideoCallBack;
    public System.Action m_showFullScreenVideoCallBack;
    public System.Action m_clickFullScreenVideoCallBack;
    public System.Action m_skippedFullScreenVideoCallBack;
    public System.Action m_completeFullScreenVideoCallBack;


    /// <summary>
    /// feed广告
    /// </summary>
    public System.Action m_loadExpressCallBack;
    public System.Action m_needExpressCallBack;
    public System.Action m_closeExpressCallBack;
    /// <summary>
    /// Invoked when a feed ad fails, after ExpressAdIsLoading has been cleared.
    /// </summary>
    public System.Action m_errorExpressCallBack;
    public System.Action m_showExpressCallBack;
    /// <summary>
    /// Invoked when a feed ad is clicked, after ExpressAdIsClick has been set.
    /// </summary>
    public System.Action m_clickExpressCallBack;
    public System.Action m_renderErrorExpressCallBack;
    public System.Action m_renderSuccExpressCallBack;
    public System.Action m_refuseExpressCallBack;
    public System.Action m_dislikeExpressCallBack;       
    /// <summary>
    /// 下载状态
    /// </summary>

    public System.Action m_idleCallBack;
    public System.Action m_downloadActiveCallBack;
    public System.Action m_downloadPausedCallBack;
    public System.Action m_downloadFailedCallBack;
    public System.Action m_downloadFinishedCallBack;
    public System.Action m_installedCallBack;
    /// <summary>
    /// Static so the listener callbacks can reset it directly; it is cleared on feed failure and by
    /// DisposeExpressFeedAd.
    /// </summary>
    public static bool ExpressAdIsLoading = false;
    /// <summary>
    /// Set when a feed ad is clicked and cleared only by DisposeExpressFeedAd.
    /// </summary>
    public static bool ExpressAdIsClick = false;
    /// <summary>
    /// Set true by the bridge when a reward load request is sent; every reward listener callback
    /// sets it back to false.
    /// </summary>
    public bool RewardVideoLoadingState { get; set; }
    /// <summary>
    /// Becomes true only in onRewardedLoaded; each other reward callback sets it to false.
    /// </summary>
    public bool RewardVideoReadyState { get; set; }
    /// <summary>
    /// Each call creates a new listener proxy, and the Java side reports this load's events through
    /// it.
    /// </summary>
    public  void LoadExpressRewardAd(string codeId, string orientationStr, string rewardName, int rewardAmount, string userID,string mediaExtra)
    {
        TalkingSDKAdBridge.getInstance().LoadRewardVideoAd(codeId, new RewardVideoAdListener());
    }
    /// <summary>
    /// Uses another new listener; because all listener instances write the same shared flags and
    /// Action fields, which instance receives an event makes no difference.
    /// </summary>
    public void ShowExpressRewardAd()
    {
        TalkingSDKAdBridge.getInstance().ShowRewardVideoAd(new RewardVideoAdListener());
    }
    /// <summary>
    /// Returns true as soon as the request is handed to the bridge; the outcome arrives later
    /// through m_loadExpressCallBack or m_errorExpressCallBack.
    /// </summary>
    public bool LoadExpressFeedAd(string codeId)
    {
        TalkingSDKAdBridge.getInstance().LoadNativeExpressFeedAd(codeId, new NativeExpressFeedAdListener());
        return true;
    }
    public void ShowExpressFeedAd(float width, float height, float scale, float xClip, float yClip,bool isMiddle, bool isBottom,bool rotate)
    {
         
       
        // The activity from GetActivity is passed to the Java side along with the size, clip and
        // placement values.
        TalkingSDKAdBridge.getInstance().ShowNativeExpressFeedAd(width, height, scale, xClip, yClip, isMiddle, isBottom,rotate, GetActivity(), new NativeExpressFeedAdListener());
    }
    public void RemoveExpressFeedAd()
    {
        TalkingSDKAdBridge.getInstance().RemoveExpressAdView();
    }
    /// <summary>
    /// Unlike RemoveExpressFeedAd, this also resets both static express flags after removing the
    /// view.
    /// </summary>
    public void DisposeExpressFeedAd()
    {
        TalkingSDKAdBridge.getInstance().RemoveExpressAdView();
        ExpressAdIsLoading = false;
        ExpressAdIsClick = false;
    }
    /// <summary>
    /// Asks the Java side directly instead of reading RewardVideoReadyState.
    /// </summary>
    public bool isRewardAdReady()
    {
        return TalkingSDKAdBridge.getInstance().isRewardAdReady();
    }
    public bool isRewardAdLoading()
    {
        return TalkingSDKAdBridge.getInstance().isRewardAdLoading();
    }
    /// <summary>
    /// The player's current activity is looked up once and cached, and later calls return the
    /// cached object.
    /// </summary>
    public AndroidJavaObject GetActivity()
    {
        if (activity == null)
        {
            AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
        }
        return activity;
    }
    /// <summary>
    /// Proxy implementing the named Java listener interface. Java invokes these methods on the
    /// calling Java thread, so each body is posted through UnityDispatcher.PostTask before it
    /// touches manager state.
    /// </summary>
    private sealed class RewardVideoAdListener : AndroidJavaProxy, IRewardVideoAdListener
    {
        public RewardVideoAdListener() : base("com.u3d.plugins.zqbsdk.TKVideoAdListener$IRewardAdListener")
        {
           
        }
        public void onRewardAdFailedToLoad(int errorCode)
        {
            UnityDispatcher.PostTask(() =>
            {
                Debug.Log("RewardVideoAdListener:onRewardAdFailedToLoad：" + errorCode);
                TalkingSDKAdManager.Instance.RewardVideoLoadingState = false;
                TalkingSDKAdManager.Instance.RewardVideoReadyState = false;
                if (TalkingSDKAdManager.Instance.m_errorRewardVideoCallBack != null)
                {
                    TalkingSDKAdManager.Instance.m_errorRewardVideoCallBack();
                }
            });
        }
        public void onRewardAdOpened()
        {
            UnityDispatcher.PostTask(() =>
            {
                Debug.Log("RewardVideoAdListener:onRewardAdOpened");
                TalkingSDKAdManager.Instance.RewardVideoLoadingState = false;
                TalkingSDKAdManager.Instance.RewardVideoReadyState = false;
                // Clearing the load callback here keeps it from firing for a later load unless a
                // caller assigns it again.
                TalkingSDKAdManager.Instance.m_loadRewardVideoCallBack = null;
                if (TalkingSDKAdManager.Instance.m_onRewardAdOpenedCallBack != null)
                {
                    TalkingSDKAdManager.Instance.m_onRewardAdOpenedCallBack();
                }
            });
           
        }
        public void onRewardAdFailedToShow(int errorCode)
        {
            UnityDispatcher.PostTask(() =>
            {
                Debug.Log("RewardVideoAdListener:onRewardAdFailedToShow：" + errorCode);
                TalkingSDKAdManager.Instance.RewardVideoLoadingState = false;
                TalkingSDKAdManager.Instance.RewardVideoReadyState = false;
           
                if (TalkingSDKAdManager.Instance.m_onRewardAdFailedToShowCallBack != null)
                {
                    TalkingSDKAdManager.Instance.m_onRewardAdFailedToShowCallBack();
                }
            });
           
        }

        public void onRewardAdClosed()
        {
            UnityDispatcher.PostTask(() =>
            {
                Debug.Log("RewardVideoAdListener:onRewardAdClosed");
                TalkingSDKAdManager.Instance.RewardVideoLoadingState = false;
                TalkingSDKAdManager.Instance.RewardVideoReadyState = false;
                if (TalkingSDKAdManager.Instance.m_closeRewardVideoCallBack != null)
                {
                    TalkingSDKAdManager.Instance.m_closeRewardVideoCallBack();
                }
            });
           
        }

        /// <summary>
        /// rewardInfo is only logged here.
        /// </summary>
        public void onRewarded(string rewardInfo)
        {
            UnityDispatcher.PostTask(() =>
            {
                Debug.Log("RewardVideoAdListener:onRewarded:" + rewardInfo);
                TalkingSDKAdManager.Instance.RewardVideoLoadingState = false;
                TalkingSDKAdManager.Instance.RewardVideoReadyState = false;
                if (TalkingSDKAdManager.Instance.m_completeRewardVideoCallBack != null)
                {
                    TalkingSDKAdManager.Instance.m_completeRewardVideoCallBack();
                }
            });
           
        }

        public void onRewardedLoaded()
        {
            UnityDispatcher.PostTask(() =>
            {
                Debug.Log("RewardVideoAdListener:onRewardedLoaded");
                TalkingSDKAdManager.Instance.RewardVideoLoadingState = false;
                // The loading flag goes false and the ready flag true in the same step, so after
                // this a ready check sees a loaded, not-loading ad.
                TalkingSDKAdManager.Instance.RewardVideoReadyState = true;
                if (TalkingSDKAdManager.Instance.m_loadRewardVideoCallBack != null)
                {
                    TalkingSDKAdManager.Instance.m_loadRewardVideoCallBack();
                }
            });
        }
    }
    /// <summary>
    /// Feed-ad listener; its callbacks touch only the static express flags and the feed Action
    /// fields, never the reward flags.
    /// </summary>
    private sealed class NativeExpressFeedAdListener : AndroidJavaProxy, INativeExpressAdListener
    {
        public NativeExpressFeedAdListener() : base("com.u3d.plugins.zqbsdk.TKVideoAdListener$INativeExpressAdListener")
        {
        }

        public void onNativeAdView(AndroidJavaObject view)
        {
           
        }

        /// <summary>
        /// Only forwards to m_loadExpressCallBack; ExpressAdIsLoading is left unchanged.
        /// </summary>
        public void onNativeAdLoaded()
        {
            UnityDispatcher.PostTask(() =>
            {
                Debug.Log("NativeExpressFeedAdListener:onNativeAdLoaded");
                if (TalkingSDKAdManager.Instance.m_loadExpressCallBack != null)
                {
                    TalkingSDKAdManager.Instance.m_loadExpressCallBack();
                }
            });
        }

        public void onNativeAdFailed(int errorCode)
        {
            UnityDispatcher.PostTask(() =>
            {
                Debug.Log("NativeExpressFeedAdListener:onNativeAdFailed：" + errorCode);
                // Cleared before the error callback runs, so the callback can start a new load.
                TalkingSDKAdManager.ExpressAdIsLoading = false;
                if (TalkingSDKAdManager.Instance.m_errorExpressCallBack != null)
                {
                    TalkingSDKAdManager.Instance.m_errorExpressCallBack();
                }
            });
            
        }

        public void onNativeAdClick()
        {
            UnityDispatcher.PostTask(() =>
            {
                Debug.Log("NativeExpressFeedAdListener:onNativeAdClick");
                // Set before the click callback runs, so the callback already sees the click
                // recorded.
                TalkingSDKAdManager.ExpressAdIsClick = true;
                if (TalkingSDKAdManager.Instance.m_clickExpressCallBack != null)
                {
                    TalkingSDKAdManager.Instance.m_clickExpressCallBack();
                }
            });
           
        }
    }




}
