// Stand-in for the ad SDK's Java helper com.pangle.unity.sdk.common.UnityTools: the screen size and the
// safe-area insets, in pixels, from the engine stand-in's Screen.
using UnityEngine;

namespace StandIn.Android
{
    [JavaClass("com.pangle.unity.sdk.common.UnityTools")]
    public static class UnityTools
    {
        public static float getScreenWidth() => Screen.width;
        public static float getScreenHeight() => Screen.height;
        public static float getWindowSafeAreaInsetsTop() => Screen.height - Screen.safeArea.yMax;
        public static float getWindowSafeAreaInsetsLeft() => Screen.safeArea.xMin;
        public static float getWindowSafeAreaInsetsBottom() => Screen.safeArea.yMin;
        public static float getWindowSafeAreaInsetsRight() => Screen.width - Screen.safeArea.xMax;
    }
}
