using UnityEngine;

namespace TalkingSDK
{
    /// <summary>
    /// What the ad plug-in reports about a native-express feed ad, by the method names of its Java
    /// interface TKVideoAdListener$INativeExpressAdListener; the implementer must also be an
    /// AndroidJavaProxy of that interface.
    /// </summary>
    public interface INativeExpressAdListener
    {
        void onNativeAdView(AndroidJavaObject view);
        void onNativeAdLoaded();
        void onNativeAdFailed(int errorCode);
        void onNativeAdClick();
    }
}
