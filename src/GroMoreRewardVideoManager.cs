/*
 * Loads and shows reward video ads for an ad group, keeps m_adState in step with the ad, and
 * forwards each SDK event to a public hook with mGroMoreGroup as its first argument.
 * loadOrShowVideo shows a ready ad or calls LoadRewardAd, which disposes the current ad first, so
 * a newer request replaces one still loading. isShow makes OnAdCached show the ad at once and is
 * cleared when the ad appears. The slot's Extra carries is_fromGame as text and is handed back in
 * m_onRewardVerify.
 */
using System;
using Core;
using ByteDance.Union;

/// <summary>
/// Reward videos through the GroMore SDK. A load may show the video as soon as it is cached (isShow).
/// Every SDK event reaches its m_on* hook, whose first argument is the ad group, and m_adState follows
/// the ad. m_onRewardVerify gets (group, verified, item name, item id, whether it came from a game).
/// </summary>
public class GroMoreRewardVideoManager : Singleton<GroMoreRewardVideoManager>, ABUAdLoadCallback, ABURewardAdInteractionCallback
{
    public bool isShow;
    /// <summary>
    /// Moves None, Loading, then Loaded or LoadFailed, then Showing and Closed; cleanad sets None
    /// again. checkAdStatus returns the member name, e.g. "Loaded".
    /// </summary>
    public AdState m_adState = AdState.None;

    public Action<string> m_onRewardVideoAdLoad;
    public Action<string> m_onSkippedVideo;
    public Action<string> m_onRewardVideoAdCached;
    public Action<string, int, string> m_onViewRenderFaild;
    public Action<string, int, string> m_onVideoError;
    public Action<string, string, string, string> m_onAdShow;
    public Action<string, int, string> m_onAdShowFailed;
    public Action<string, string> m_onWaterfallRitFillFail;
    public Action<string, bool, string, string, string> m_onRewardVerify;
    public Action<string> m_onAdVideoBarClick;
    public Action<string> m_onAdClose;
    public Action<string> m_onVideoComplete;
    public Action<string> m_onRewardVerifyFail;
    public Action<string, int, string> m_onError;

    private ABURewardVideoAd mRewardAd;
    /// <summary>
    /// Set by each LoadRewardAd and kept until the next one, so every hook names the group of the
    /// latest load.
    /// </summary>
    private string mGroMoreGroup = "";

    /// <summary>Shows the cached video when asked to and there is one; loads one otherwise.</summary>
    public void loadOrShowVideo(string groMoreGroup, bool Show, string BDposId, int BDitemId, string BDitemName, string BDuid, bool is_fromGame)
    {
        isShow = Show;
        // A ready ad is shown whatever group or slot is passed; those values are used only for a
        // new load.
        if (Show && IsReady())
        {
            ShowRewardAd();
            return;
        }
        LoadRewardAd(BDposId, groMoreGroup, BDitemId, BDitemName, BDuid, is_fromGame);
    }

    /// <summary>Drops the previous video, also one still loading, and loads a new one for the slot.</summary>
    public void LoadRewardAd(string androidSlotID, string groMoreGroup, int BDitemId, string BDitemName, string BDuid, bool is_fromGame)
    {
        // Disposing and resetting to None first means m_adState then tracks only the new ad.
        cleanad();
        mGroMoreGroup = groMoreGroup;
        ABUAdSlot slot = GroMoreSdkManager.NewSlot(androidSlotID, BDitemId);
        slot.UserId = BDuid;
        slot.RewardName = BDitemName;
        // bool.ToString gives "True" or "False"; that text is what m_onRewardVerify gets as its
        // last argument.
        slot.Extra = is_fromGame.ToString();
        mRewardAd = new ABURewardVideoAd(slot);
        m_adState = AdState.Loading;
        mRewardAd.LoadAd(this);
    }

    public void ShowRewardAd()
    {
        // With no ad, the failure goes through the same member as an SDK show failure, so
        // m_onAdShowFailed fires with ERROR_NOT_READY and the current group.
        if (mRewardAd == null)
        {
            ((ABUAdInteractionCallback)this).OnAdShowFailed(ABURewardVideoAd.ERROR_NOT_READY, "no reward video loaded");
            return;
        }
        mRewardAd.ShowAd(this);
    }

    public bool IsReady()
    {
        return mRewardAd != null && mRewardAd.IsReady();
    }

    public string checkAdStatus()
    {
        return m_adState.ToString();
    }

    public void cleanad()
    {
        if (mRewardAd != null)
        {
            mRewardAd.Dispose();
            mRewardAd = null;
        }
        m_adState = AdState.None;
    }

    void ABUAdLoadCallback.OnError(int code, string message)
    {
        m_adState = AdState.LoadFailed;
        if (m_onError != null)
        {
            m_onError(mGroMoreGroup, code, message);
        }
    }

    void ABUAdLoadCallback.OnAdLoad()
    {
        if (m_onRewardVideoAdLoad != null)
        {
            m_onRewardVideoAdLoad(mGroMoreGroup);
        }
    }

    void ABUAdLoadCallback.OnAdCached()
    {
        // Set before the hook and the show, so both see Loaded, and a show from here then moves
        // the state to Showing in OnAdShow.
        m_adState = AdState.Loaded;
        if (m_onRewardVideoAdCached != null)
        {
            m_onRewardVideoAdCached(mGroMoreGroup);
        }
        if (isShow)
        {
            ShowRewardAd();
        }
    }

    void ABUAdLoadCallback.OnWaterfallRitFillFail(string fillFailInfo)
    {
        if (m_onWaterfallRitFillFail != null)
        {
            m_onWaterfallRitFillFail(mGroMoreGroup, fillFailInfo);
        }
    }

    void ABUAdInteractionCallback.OnAdShow(string adnName, string ecpm, string ritId)
    {
        m_adState = AdState.Showing;
        // Cleared once the ad appears, so a later cache does not show again unless asked.
        isShow = false;
        if (m_onAdShow != null)
        {
            m_onAdShow(mGroMoreGroup, adnName, ecpm, ritId);
        }
    }

    void ABUAdInteractionCallback.OnAdShowFailed(int code, string message)
    {
        if (m_onAdShowFailed != null)
        {
            m_onAdShowFailed(mGroMoreGroup, code, message);
        }
    }

    void ABUAdInteractionCallback.OnAdClick()
    {
        if (m_onAdVideoBarClick != null)
        {
            m_onAdVideoBarClick(mGroMoreGroup);
        }
    }

    void ABUAdInteractionCallback.OnAdClose()
    {
        // Only the state changes; the ad object stays until cleanad or the next load.
        m_adState = AdState.Closed;
        if (m_onAdClose != null)
        {
            m_onAdClose(mGroMoreGroup);
        }
    }

    void ABUFullScreenVideoAdInteractionCallback.OnVideoComplete()
    {
        if (m_onVideoComplete != null)
        {
            m_onVideoComplete(mGroMoreGroup);
        }
    }

    void ABUFullScreenVideoAdInteractionCallback.OnVideoError(int code, string message)
    {
        if (m_onVideoError != null)
        {
            m_onVideoError(mGroMoreGroup, code, message);
        }
    }

    void ABUFullScreenVideoAdInteractionCallback.OnSkippedVideo()
    {
        if (m_onSkippedVideo != null)
        {
            m_onSkippedVideo(mGroMoreGroup);
        }
    }

    void ABUFullScreenVideoAdInteractionCallback.OnViewRenderFail(int code, string message)
    {
        if (m_onViewRenderFaild != null)
        {
            m_onViewRenderFaild(mGroMoreGroup, code, message);
        }
    }

    void ABURewardAdInteractionCallback.OnRewardVerify(bool rewardVerify, string rewardName, int rewardAmount)
    {
        if (m_onRewardVerify != null)
        {
            // The amount is passed on as text, e.g. 10 becomes "10", and Slot.Extra returns the
            // "True" or "False" stored at load.
            m_onRewardVerify(mGroMoreGroup, rewardVerify, rewardName, rewardAmount.ToString(), mRewardAd.Slot.Extra);
        }
    }

    void ABURewardAdInteractionCallback.OnRewardVerifyFail(string message)
    {
        if (m_onRewardVerifyFail != null)
        {
            // Only the group is passed on; the SDK's message is not.
            m_onRewardVerifyFail(mGroMoreGroup);
        }
    }
}
