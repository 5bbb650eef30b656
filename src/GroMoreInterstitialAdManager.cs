using System;
using Core;
using ByteDance.Union;

/// <summary>
/// Interstitial ads through the GroMore SDK. A load may show the ad as soon as it is cached (needShow).
/// Every SDK event reaches its m_on* hook; m_onAdShow and m_onAdDismiss get (ad network, ecpm, code id).
/// </summary>
public class GroMoreInterstitialAdManager : Singleton<GroMoreInterstitialAdManager>, ABUAdLoadCallback, ABUAdInteractionCallback
{
    public bool needShow;

    public Action m_onAdClicked;
    public Action<string, string, string> m_onAdDismiss;
    public Action<string> m_onWaterfallRitFillFail;
    public Action<int, string> m_onError;
    public Action<int, string> m_onAdShowFailed;
    public Action m_onInterstitialAdLoad;
    public Action<string, string, string> m_onAdShow;

    private ABUInterstitialAd mInterstitialAd;
    private bool mLoading;
    private string[] mShowInfo = { "", "", "" };

    /// <summary>Shows the cached ad when asked to and there is one; loads one otherwise.</summary>
    public void loadOrShowInterstitialAd(string id, bool isOrientationLandscape, int rewardAmount, int orientation, bool muted, bool show, bool shakeable)
    {
        needShow = show;
        if (show && hasInterstitialAdReady())
        {
            mInterstitialAd.ShowAd(this);
            return;
        }
        LoadInterstitalAd(id, rewardAmount, orientation, muted, isOrientationLandscape, shakeable);
    }

    /// <summary>Drops the previous ad and loads a new one for the code id; a load under way is left to end.</summary>
    public void LoadInterstitalAd(string id, int rewardAmount, int orientation, bool muted, bool isOrientationLandscape, bool shakeable)
    {
        if (mLoading)
        {
            return;
        }
        if (mInterstitialAd != null)
        {
            mInterstitialAd.Dispose();
        }
        ABUAdSlot slot = GroMoreSdkManager.NewSlot(id, rewardAmount, orientation, muted, shakeable);
        mInterstitialAd = new ABUInterstitialAd(slot);
        mLoading = true;
        mInterstitialAd.LoadAd(this);
    }

    public bool hasInterstitialAdReady()
    {
        return mInterstitialAd != null && mInterstitialAd.IsReady();
    }

    void ABUAdLoadCallback.OnError(int code, string message)
    {
        mLoading = false;
        if (m_onError != null)
        {
            m_onError(code, message);
        }
    }

    void ABUAdLoadCallback.OnAdLoad()
    {
        if (m_onInterstitialAdLoad != null)
        {
            m_onInterstitialAdLoad();
        }
    }

    void ABUAdLoadCallback.OnAdCached()
    {
        mLoading = false;
        if (needShow)
        {
            mInterstitialAd.ShowAd(this);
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
        needShow = false;
        mShowInfo = new string[] { adnName, ecpm, ritId };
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
        if (m_onAdClicked != null)
        {
            m_onAdClicked();
        }
    }

    void ABUAdInteractionCallback.OnAdClose()
    {
        if (m_onAdDismiss != null)
        {
            m_onAdDismiss(mShowInfo[0], mShowInfo[1], mShowInfo[2]);
        }
    }
}
