// Stand-in for the Java side of the game's own Android plug-ins (com.u3d.plugins.*) that the launch
// calls: the SDK bridge and the device library.
using UnityEngine;

namespace StandIn.Android
{
    [JavaClass("com.u3d.plugins.SdkUtil")]
    public static class SdkUtil
    {
        /// <summary>Code 30001 closes the application; other codes are unknown to this stand-in.</summary>
        public static string callSdk(int code, string json)
        {
            if (code == 30001)
            {
                Application.Quit();
                return "{\"code\":30001,\"result\":\"closed\"}";
            }
            return "{\"code\":" + code + ",\"result\":\"unsupported\"}";
        }
    }

    [JavaClass("com.u3d.plugins.LibraryUtil")]
    public static class LibraryUtil
    {
        /// <summary>A setting of the host or a test: the notch height in pixels.</summary>
        public static int NotchHeight;
        public static int getNotchHeight() => NotchHeight;
    }
}
