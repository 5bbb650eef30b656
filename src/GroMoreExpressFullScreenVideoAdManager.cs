/*
 * Loads and shows full-screen video ads through the SDK and hands every load and interaction event
 * to a public Action hook. loadOrShowFullScreenVideoAd shows an ad that is already ready or starts
 * a load; mLoading stops a second load until OnError or OnAdCached clears it. needShow, set by the
 * caller, makes OnAdCached show the ad as soon as it is cached, and OnAdShow clears it so a later
 * cache only stores the ad.
 */
using System;
using Core;
using ByteDance.Union;

/// <summary>
/// Full-screen (express) videos through the GroMore SDK. A load may show the video as soon as it is
/// cached (needShow). Every SDK event reaches its m_on* hook; m_onAdShow gets (ad network, ecpm, code id).
/// </summary>
public class GroMoreExpressFullScreenVideoAdManager : Singleton<GroMoreExpressFullScreenVideoAdManager>, ABUAdLoadCallback, ABUFullScreenVideoAdInteractionCallback
{
    /// <summary>
    /// Written by each loadOrShow call and by OnAdShow; read only in OnAdCached.
    /// </summary>
    public bool needShow;

    public Action<int, string> m_onOnError;
    public Action m_onFullScreenVideoAdLoad;
    public Action m_onFullScreenVideoAdCached;
    public Action<int, string> m_onViewRenderFail;
    public Action<string, string, string> m_onAdShow;
    public Action m_onAdVideoBarClick;
    public Action m_onAdClose;
    public Action m_onVideoComplete;
    public Action<int, string> m_onVideoError;
    public Action m_onSkippedVideo;
    public Action<string> m_onWaterfallRitFillFail;
    public Action<int, string> m_onAdShowFailed;

    private ABUFullScreenVideoAd mFullScreenVideoAd;
    /// <summary>
    /// True from LoadAd until OnError or OnAdCached; while it is true, load requests return at
    /// once.
    /// </summary>
    private bool mLoading;

    /// <summary>Shows the cached video when asked to and there is one; loads one otherwise.</summary>
    public void loadOrShowFullScreenVideoAd(string id, bool isOrientationLandscape, int rewardAmount, int orientation, bool muted, bool show, bool shakeable)
    {
        needShow = show;
        // The ready ad is shown whatever id is passed; the id and settings matter only when a new
        // load starts.
        if (show && hasFullScreenVideoAdReady())
        {
            mFullScreenVideoAd.ShowAd(this);
            return;
        }
        LoadFullScreenVideoAd(id, rewardAmount, orientation, muted, isOrientationLandscape, shakeable);
    }

    /// <summary>Drops the previous video and loads a new one for the code id; a load under way is left to end.</summary>
    public void LoadFullScreenVideoAd(string id, int rewardAmount, int orientation, bool muted, bool isOrientationLandscape, bool shakeable)
    {
        // The dropped call loses its id and settings, but the needShow it set still takes effect
        // when the running load caches.
        if (mLoading)
        {
            return;
        }
        if (mFullScreenVideoAd != null)
        {
            // The earlier ad is disposed before the field is overwritten, so only one ad object is
            // held at a time.
            mFullScreenVideoAd.Dispose();
        }
        ABUAdSlot slot = GroMoreSdkManager.NewSlot(id, rewardAmount, orientation, muted, shakeable);
        mFullScreenVideoAd = new ABUFullScreenVideoAd(slot);
        // Set before LoadAd, so an OnError or OnAdCached that arrives during LoadAd still clears
        // it afterwards.
        mLoading = true;
        mFullScreenVideoAd.LoadAd(this);
    }

    public bool hasFullScreenVideoAdReady()
    {
        return mFullScreenVideoAd != null && mFullScreenVideoAd.IsReady();
    }

    void ABUAdLoadCallback.OnError(int code, string message)
    {
        mLoading = false;
        if (m_onOnError != null)
        {
            m_onOnError(code, message);
        }
    }

    void ABUAdLoadCallback.OnAdLoad()
    {
        if (m_onFullScreenVideoAdLoad != null)
        {
            m_onFullScreenVideoAdLoad();
        }
    }

    void ABUAdLoadCallback.OnAdCached()
    {
        // Cleared before the hooks run, so a hook may start a new load straight away.
        mLoading = false;
        if (m_onFullScreenVideoAdCached != null)
        {
            m_onFullScreenVideoAdCached();
        }
        if (needShow)
        {
            // Passing this as the interaction callback routes the show, click, close and video
            // events to the explicit members below.
            mFullScreenVideoAd.ShowAd(this);
        }
    }

    void ABUAdLoadCallback.OnWaterfallRitFillFail(string fillFailInfo)
    {
        if (m_onWaterfallRitFillFail != null)
        {
            m_onWaterfallRitFillFail(fillFailInfo);
        }
    }

    void ABUAdInteractionCallback.OnAdShow(string adnName, string ecpm, string ritId)
    {
        // Cleared once the ad appears, so a load started later only caches unless asked to show
        // again.
        needShow = false;
        if (m_onAdShow != null)
        {
            m_onAdShow(adnName, ecpm, ritId);
        }
    }

    void ABUAdInteractionCallback.OnAdShowFailed(int code, string message)
    {
        if (m_onAdShowFailed != null)
        {
            m_onAdShowFailed(code, message);
        }
    }

    void ABUAdInteractionCallback.OnAdClick()
    {
        if (m_onAdVideoBarClick != null)
        {
            m_onAdVideoBarClick();
        }
    }

    void ABUAdInteractionCallback.OnAdClose()
    {
        if (m_onAdClose != null)
        {
            m_onAdClose();
        }
    }

    void ABUFullScreenVideoAdInteractionCallback.OnVideoComplete()
    {
        if (m_onVideoComplete != null)
        {
            m_onVideoComplete();
        }
    }

    void ABUFullScreenVideoAdInteractionCallback.OnVideoError(int code, string message)
    {
        if (m_onVideoError != null)
        {
            m_onVideoError(code, message);
        }
    }

    void ABUFullScreenVideoAdInteractionCallback.OnSkippedVideo()
    {
        if (m_onSkippedVideo != null)
        {
            m_onSkippedVideo();
        }
    }

    void ABUFullScreenVideoAdInteractionCallback.OnViewRenderFail(int code, string message)
    {
        if (m_onViewRenderFail != null)
        {
            m_onViewRenderFail(code, message);
        }
    }
}
