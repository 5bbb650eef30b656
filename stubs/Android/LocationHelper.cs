// Stand-in for the Java side of the game's location plug-in, com.u3d.plugins.LocationHelper: it reports
// the device position, which is a setting here, by UnitySendMessage to the GameObject and method the C#
// side names. With no position set, it reports that location failed.
using System.Globalization;
using UnityEngine;

namespace StandIn.Android
{
    [JavaClass("com.u3d.plugins.LocationHelper")]
    public static class LocationHelper
    {
        /// <summary>Settings: the device's position, or HasFix false for a device without one.</summary>
        public static bool HasFix = true;
        public static double Latitude = 39.9042, Longitude = 116.4074;
        public static string Address = "";

        public static void startLocation(string gameObjectName, string methodName)
        {
            string json = HasFix
                ? string.Format(CultureInfo.InvariantCulture, "{{\"code\":0,\"latitude\":{0},\"longitude\":{1},\"address\":\"{2}\"}}",
                    Latitude, Longitude, Address.Replace("\\", "\\\\").Replace("\"", "\\\""))
                : "{\"code\":-1,\"error\":\"location unavailable\"}";
            UnityPlayer.UnitySendMessage(gameObjectName, methodName, json);
        }
    }
}
