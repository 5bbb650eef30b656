// Stand-in for the Java side of the game's ad plug-in, com.u3d.plugins.zqbsdk.TalkingSDKAdManager: it
// loads and shows reward videos and native-express feed ads and answers through the listener the C#
// side hands it (TKVideoAdListener$IRewardAdListener / $INativeExpressAdListener), one frame later as
// the ad network would. There is no ad network: an ad unit id of digits has fill, an empty or other id
// fails to load; showing an ad that is not loaded fails to show. A shown reward video is watched to
// the end and closed.
using System.Linq;
using UnityEngine;

namespace StandIn.Android
{
    [JavaClass("com.u3d.plugins.zqbsdk.TalkingSDKAdManager")]
    public class TalkingAdPlugin
    {
        public const int ERROR_INVALID_AD_ID = 40006;
        public const int ERROR_AD_NOT_READY = 40020;

        static readonly TalkingAdPlugin s_instance = new TalkingAdPlugin();
        static bool s_rewardLoading;
        static string s_rewardAdId;
        static string s_feedAdId;
        /// <summary>The feed ad view on screen: its size, scale, clip and placement, or null.</summary>
        public static float[] FeedView;

        public static TalkingAdPlugin getTalkingSDKAdManager() => s_instance;
        public static bool isRewardAdReady() => s_rewardAdId != null;
        public static bool isRewardAdLoading() => s_rewardLoading;

        /// <summary>Stand-in only: forgets every ad (a fresh start of the plug-in).</summary>
        public static void Reset()
        {
            s_rewardLoading = false;
            s_rewardAdId = null;
            s_feedAdId = null;
            FeedView = null;
        }

        static bool HasFill(string adId) => !string.IsNullOrEmpty(adId) && adId.All(char.IsDigit);

        public void loadRewardAd(string adId, AndroidJavaProxy listener)
        {
            s_rewardLoading = true;
            JavaThread.Post(() =>
            {
                s_rewardLoading = false;
                if (!HasFill(adId))
                {
                    listener.Invoke("onRewardAdFailedToLoad", new object[] { ERROR_INVALID_AD_ID });
                    return;
                }
                s_rewardAdId = adId;
                listener.Invoke("onRewardedLoaded", new object[0]);
            });
        }

        public void showRewardAd(AndroidJavaProxy listener)
        {
            JavaThread.Post(() =>
            {
                string adId = s_rewardAdId;
                if (adId == null)
                {
                    listener.Invoke("onRewardAdFailedToShow", new object[] { ERROR_AD_NOT_READY });
                    return;
                }
                s_rewardAdId = null;
                listener.Invoke("onRewardAdOpened", new object[0]);
                listener.Invoke("onRewarded", new object[] { "{\"adId\":\"" + adId + "\",\"rewardVerify\":true}" });
                listener.Invoke("onRewardAdClosed", new object[0]);
            });
        }

        public void LoadNativeExpressFeedAd(string adId, AndroidJavaProxy listener)
        {
            JavaThread.Post(() =>
            {
                if (!HasFill(adId))
                {
                    listener.Invoke("onNativeAdFailed", new object[] { ERROR_INVALID_AD_ID });
                    return;
                }
                s_feedAdId = adId;
                listener.Invoke("onNativeAdLoaded", new object[0]);
            });
        }

        public void ShowNativeExpressFeedAd(float width, float height, float scale, float xClip, float yClip, bool isMiddle,
            bool isBottom, bool rotate, Activity activity, AndroidJavaProxy listener)
        {
            JavaThread.Post(() =>
            {
                if (s_feedAdId == null)
                {
                    listener.Invoke("onNativeAdFailed", new object[] { ERROR_AD_NOT_READY });
                    return;
                }
                FeedView = new[] { width, height, scale, xClip, yClip, isMiddle ? 1f : 0f, isBottom ? 1f : 0f, rotate ? 1f : 0f };
                activity.Calls.Add("addContentView");
                listener.Invoke("onNativeAdView", new object[] { FeedView });
            });
        }

        public void removeExpressAdView()
        {
            if (FeedView != null) UnityPlayer.currentActivity.Calls.Add("removeView");
            FeedView = null;
            s_feedAdId = null;
        }
    }
}
