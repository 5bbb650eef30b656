// Stand-in for the GroMore (ABU) SDK's ads: reward video, full-screen video, interstitial and native.
// There is no ad network: an ad answers one frame later through its callbacks, as the network would. A
// code id of digits has fill, any other id fails to load; nothing loads before ABUAdSDK.Init; showing an
// ad that is not loaded fails to show. A shown video is watched to the end and closed; an interstitial
// or native ad stays on screen until it is disposed.
using System;
using System.Linq;
using UnityEngine;

namespace ByteDance.Union
{
    public abstract class ABUAd<TCallback> where TCallback : ABUAdInteractionCallback
    {
        public const int ERROR_SDK_NOT_INIT = 40000;
        public const int ERROR_CODE_ID = 40006;
        public const int ERROR_NOT_READY = 40020;
        public const string ADN_NAME = "pangle";

        public readonly ABUAdSlot Slot;
        bool m_loaded, m_shown, m_disposed;
        public bool IsShowing { get; private set; }

        protected ABUAd(ABUAdSlot slot) { Slot = slot; }

        static void Later(Action work) => Engine.s_mainQueue.Enqueue(work);

        public void LoadAd(ABUAdLoadCallback callback)
        {
            Later(() =>
            {
                if (m_disposed) return;
                if (!ABUAdSDK.IsInit) callback.OnError(ERROR_SDK_NOT_INIT, "SDK not initialized");
                else if (string.IsNullOrEmpty(Slot.CodeId) || !Slot.CodeId.All(char.IsDigit))
                    callback.OnError(ERROR_CODE_ID, "invalid code id: " + Slot.CodeId);
                else
                {
                    m_loaded = true;
                    callback.OnAdLoad();
                    callback.OnAdCached();
                }
            });
        }

        public bool IsReady() => m_loaded && !m_shown && !m_disposed;

        public void ShowAd(TCallback callback)
        {
            Later(() =>
            {
                if (!IsReady())
                {
                    callback.OnAdShowFailed(ERROR_NOT_READY, "ad not ready");
                    return;
                }
                m_shown = true;
                IsShowing = true;
                callback.OnAdShow(ADN_NAME, "0", Slot.CodeId);
                Play(callback);
            });
        }

        /// <summary>What the ad does once on screen.</summary>
        protected virtual void Play(TCallback callback) { }

        protected void Close(TCallback callback)
        {
            IsShowing = false;
            callback.OnAdClose();
        }

        public void Dispose()
        {
            m_disposed = true;
            IsShowing = false;
        }
    }

    public class ABURewardVideoAd : ABUAd<ABURewardAdInteractionCallback>
    {
        public ABURewardVideoAd(ABUAdSlot slot) : base(slot) { }

        protected override void Play(ABURewardAdInteractionCallback callback)
        {
            callback.OnVideoComplete();
            callback.OnRewardVerify(true, Slot.RewardName, Slot.RewardAmount);
            Close(callback);
        }
    }

    public class ABUFullScreenVideoAd : ABUAd<ABUFullScreenVideoAdInteractionCallback>
    {
        public ABUFullScreenVideoAd(ABUAdSlot slot) : base(slot) { }

        protected override void Play(ABUFullScreenVideoAdInteractionCallback callback)
        {
            callback.OnVideoComplete();
            Close(callback);
        }
    }

    public class ABUInterstitialAd : ABUAd<ABUAdInteractionCallback>
    {
        public ABUInterstitialAd(ABUAdSlot slot) : base(slot) { }
    }

    public class ABUNativeAd : ABUAd<ABUNativeAdInteractionCallback>
    {
        /// <summary>Where the ad view is placed on screen, in pixels from the top left.</summary>
        public float X, Y;

        public ABUNativeAd(ABUAdSlot slot) : base(slot) { }

        public void ShowAd(ABUNativeAdInteractionCallback callback, float x, float y)
        {
            X = x;
            Y = y;
            ShowAd(callback);
        }

        protected override void Play(ABUNativeAdInteractionCallback callback) => callback.OnRenderSuccess(Slot.Width, Slot.Height);
    }
}
