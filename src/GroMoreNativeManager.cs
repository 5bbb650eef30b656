/*
 * Loads one native ad at a time for a code id and places it on screen from the stored x, y, middle
 * and bottom settings. loadOrShowNative records the placement, shows the ad at once when a ready
 * one for the same id exists, and otherwise, unless a load is running, drops the old ad and loads
 * a new one of the given width and height. OnAdCached sets hasAd and shows the ad if needShow is
 * set; cleanView and OnAdClose clear hasAd. Every hook but the fill-fail, render-success and
 * video-progress ones gets mCodeId first.
 */
using System;
using Core;
using ByteDance.Union;

/// <summary>
/// Native (feed) ads through the GroMore SDK, rendered at the size asked for and placed in the middle,
/// at the bottom (above the safe-area inset) or at (x, y) from the top left (below the inset). A load may
/// show the ad as soon as it is cached (needShow); the ad stays on screen until cleanView. Every SDK event
/// reaches its m_on* hook, whose first argument is the code id.
/// </summary>
public class GroMoreNativeManager : Singleton<GroMoreNativeManager>, ABUAdLoadCallback, ABUNativeAdInteractionCallback
{
    /// <summary>
    /// True from LoadAd until OnError, OnAdCached or cleanView.
    /// </summary>
    public bool isLoading;
    public bool needShow;
    public bool isRotate;
    /// <summary>
    /// True from OnAdCached until cleanView or OnAdClose; loadOrShowNative checks it before
    /// touching mNativeAd.
    /// </summary>
    public bool hasAd;

    public Action<string> m_onFeedAdLoad;
    public Action<string, int, string> m_onError;
    public Action<string> m_onWaterfallRitFillFail;
    public Action<string, string, string, string> m_onAdShow;
    public Action<string> m_onAdClicked;
    public Action<string> m_onAdVideoStart;
    public Action<string> m_onAdVideoEnd;
    public Action<string> m_onAdVideoProgress;
    public Action<string> m_onAdDismiss;
    public Action<string, int, string> m_onRenderFail;
    public Action<float, float> m_onRenderSuccess;

    private ABUNativeAd mNativeAd;
    /// <summary>
    /// Set when a load starts and kept after it ends, so hooks name the ad of the latest load.
    /// </summary>
    private string mCodeId = "";
    private int mX;
    private int mY;
    private bool mIsMiddle;
    private bool mIsBottom;

    /// <summary>Shows the cached ad of this id when asked to and there is one; loads one otherwise.</summary>
    public void loadOrShowNative(string id, bool show, int width, int height, int x, int y, bool isMiddle, bool isBottom, bool rotate)
    {
        needShow = show;
        isRotate = rotate;
        // The placement is stored even when the call then returns because a load is running, so
        // the running load's ad appears at the newest placement.
        mX = x;
        mY = y;
        mIsMiddle = isMiddle;
        mIsBottom = isBottom;
        // hasAd is tested before mNativeAd.IsReady(), and && stops early, so after cleanView,
        // which nulls mNativeAd, the call is never made on null.
        if (show && hasAd && mNativeAd.IsReady() && id == mCodeId)
        {
            ShowNative();
            return;
        }
        // A different id or size asked for while loading is dropped; only needShow and the
        // placement of this call carry over.
        if (isLoading)
        {
            return;
        }
        // cleanView resets needShow to false, which is why it is set again on the next line.
        cleanView();
        needShow = show;
        mCodeId = id;
        ABUAdSlot slot = GroMoreSdkManager.NewSlot(id);
        slot.Width = width;
        slot.Height = height;
        mNativeAd = new ABUNativeAd(slot);
        isLoading = true;
        mNativeAd.LoadAd(this);
    }

    private void ShowNative()
    {
        // The slot holds the width and height asked for when the ad was loaded.
        float width = mNativeAd.Slot.Width;
        float height = mNativeAd.Slot.Height;
        float x = mX;
        // Default placement: x = mX and y below the top inset, e.g. mY 100 with a top inset of 44
        // gives y 144.
        float y = mY + PangleTools.getWindowSafeAreaInsetsTop();
        if (mIsMiddle)
        {
            x = (PangleTools.getScreenWidth() - width) / 2f;
            y = (PangleTools.getScreenHeight() - height) / 2f;
        }
        else if (mIsBottom)
        {
            // Bottom keeps x = mX and lifts the ad above the bottom inset: screen height 1920,
            // inset 34 and height 300 give y 1586.
            y = PangleTools.getScreenHeight() - PangleTools.getWindowSafeAreaInsetsBottom() - height;
        }
        mNativeAd.ShowAd(this, x, y);
    }

    /// <summary>Takes the ad off screen and drops it.</summary>
    public void cleanView()
    {
        if (mNativeAd != null)
        {
            mNativeAd.Dispose();
            mNativeAd = null;
        }
        // isLoading is reset too, so a load that was still running no longer blocks the next
        // loadOrShowNative.
        hasAd = false;
        isLoading = false;
        needShow = false;
    }

    void ABUAdLoadCallback.OnError(int code, string message)
    {
        isLoading = false;
        if (m_onError != null)
        {
            m_onError(mCodeId, code, message);
        }
    }

    void ABUAdLoadCallback.OnAdLoad()
    {
        if (m_onFeedAdLoad != null)
        {
            m_onFeedAdLoad(mCodeId);
        }
    }

    void ABUAdLoadCallback.OnAdCached()
    {
        isLoading = false;
        hasAd = true;
        if (needShow)
        {
            ShowNative();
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
        if (m_onAdShow != null)
        {
            m_onAdShow(mCodeId, adnName, ecpm, ritId);
        }
    }

    /// <summary>
    /// Show failures also go to m_onRenderFail, so that one hook reports both a failed show and a
    /// failed render.
    /// </summary>
    void ABUAdInteractionCallback.OnAdShowFailed(int code, string message)
    {
        if (m_onRenderFail != null)
        {
            m_onRenderFail(mCodeId, code, message);
        }
    }

    void ABUAdInteractionCallback.OnAdClick()
    {
        if (m_onAdClicked != null)
        {
            m_onAdClicked(mCodeId);
        }
    }

    void ABUAdInteractionCallback.OnAdClose()
    {
        // The ad object is kept but hasAd is cleared, so the next loadOrShowNative disposes it and
        // loads a new one instead of showing it again.
        hasAd = false;
        if (m_onAdDismiss != null)
        {
            m_onAdDismiss(mCodeId);
        }
    }

    void ABUNativeAdInteractionCallback.OnRenderSuccess(float width, float height)
    {
        if (m_onRenderSuccess != null)
        {
            m_onRenderSuccess(width, height);
        }
    }

    void ABUNativeAdInteractionCallback.OnRenderFail(int code, string message)
    {
        if (m_onRenderFail != null)
        {
            m_onRenderFail(mCodeId, code, message);
        }
    }

    void ABUNativeAdInteractionCallback.OnVideoStart()
    {
        if (m_onAdVideoStart != null)
        {
            m_onAdVideoStart(mCodeId);
        }
    }

    void ABUNativeAdInteractionCallback.OnVideoEnd()
    {
        if (m_onAdVideoEnd != null)
        {
            m_onAdVideoEnd(mCodeId);
        }
    }

    void ABUNativeAdInteractionCallback.OnVideoProgress(long current, long duration)
    {
        if (m_onAdVideoProgress != null)
        {
            // Progress is sent as "current/duration", e.g. 3000 and 15000 give "3000/15000", with
            // no code id.
            m_onAdVideoProgress(current + "/" + duration);
        }
    }
}
