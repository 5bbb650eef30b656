// Stand-in for the Java side of the engine's Android player: com.unity3d.player.UnityPlayer and the
// game's activity (currentActivity). The activity records what the C# side asks of it.
using System.Collections.Generic;
using UnityEngine;

namespace StandIn.Android
{
    [JavaClass("com.unity3d.player.UnityPlayer")]
    public class UnityPlayer
    {
        public static Activity currentActivity = new Activity();
    }

    public class Activity
    {
        /// <summary>The names of the activity methods called, in order.</summary>
        public readonly List<string> Calls = new List<string>();
        public bool SplashHidden;

        public void HideSplash()
        {
            SplashHidden = true;
            Calls.Add("HideSplash");
            Debug.Log("[Android] activity.HideSplash");
        }
    }
}
