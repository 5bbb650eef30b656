// Stand-in for the GroMore (ABU) SDK's callback interfaces: what an ad reports while it loads and while
// it is on screen.
namespace ByteDance.Union
{
    public interface ABUAdLoadCallback
    {
        void OnError(int code, string message);
        void OnAdLoad();
        void OnAdCached();
        void OnWaterfallRitFillFail(string fillFailInfo);
    }

    public interface ABUAdInteractionCallback
    {
        void OnAdShow(string adnName, string ecpm, string ritId);
        void OnAdShowFailed(int code, string message);
        void OnAdClick();
        void OnAdClose();
    }

    public interface ABUFullScreenVideoAdInteractionCallback : ABUAdInteractionCallback
    {
        void OnVideoComplete();
        void OnVideoError(int code, string message);
        void OnSkippedVideo();
        void OnViewRenderFail(int code, string message);
    }

    public interface ABURewardAdInteractionCallback : ABUFullScreenVideoAdInteractionCallback
    {
        void OnRewardVerify(bool rewardVerify, string rewardName, int rewardAmount);
        void OnRewardVerifyFail(string message);
    }

    public interface ABUNativeAdInteractionCallback : ABUAdInteractionCallback
    {
        void OnRenderSuccess(float width, float height);
        void OnRenderFail(int code, string message);
        void OnVideoStart();
        void OnVideoEnd();
        void OnVideoProgress(long current, long duration);
    }

    /// <summary>Reports an advertised app's download; nothing here downloads.</summary>
    public interface ABUAppDownloadCallback
    {
    }
}
