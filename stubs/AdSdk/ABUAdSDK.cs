// Stand-in for the GroMore (ABU) ad mediation SDK's C# side, under the SDK's own namespace
// (ByteDance.Union): the SDK's start-up and the settings of an ad request (its slot).
namespace ByteDance.Union
{
    public static class ABUAdSDK
    {
        /// <summary>The app id the SDK was started with; null until then.</summary>
        public static string AppId { get; private set; }
        public static bool IsInit => AppId != null;

        /// <summary>Starts the SDK for the app; false, and not started, for an empty app id.</summary>
        public static bool Init(string appId)
        {
            if (string.IsNullOrEmpty(appId)) return false;
            AppId = appId;
            return true;
        }
    }

    /// <summary>The settings of one ad request.</summary>
    public class ABUAdSlot
    {
        public string CodeId;
        public int Orientation = 1;
        public bool Muted;
        public bool Shakeable;
        public int Width;
        public int Height;
        public string UserId;
        public string RewardName;
        public int RewardAmount;
        public string Extra;
    }
}
