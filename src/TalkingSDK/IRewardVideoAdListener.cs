namespace TalkingSDK
{
    /// <summary>
    /// What the ad plug-in reports about a reward video, by the method names of its Java interface
    /// TKVideoAdListener$IRewardAdListener. The implementer must also be an AndroidJavaProxy of that
    /// interface, since that is what the plug-in calls.
    /// </summary>
    public interface IRewardVideoAdListener
    {
        void onRewardAdFailedToLoad(int errorCode);
        void onRewardAdOpened();
        void onRewardAdFailedToShow(int errorCode);
        void onRewardAdClosed();
        void onRewarded(string rewardInfo);
        void onRewardedLoaded();
    }
}
