// Stand-in for the Java side of the game's Alipay plug-in, com.u3d.plugins.AlipayUtil. No payment can be
// made here: every order comes back unpaid, as the Alipay app reports a payment the user did not
// complete (resultStatus 6001), by UnitySendMessage to the GameObject and method the C# side names.
using System.Collections.Generic;
using UnityEngine;

namespace StandIn.Android
{
    [JavaClass("com.u3d.plugins.AlipayUtil")]
    public static class AlipayUtil
    {
        public const string UNPAID = "{\"resultStatus\":\"6001\",\"memo\":\"payment not completed\",\"result\":\"\"}";

        /// <summary>The orders asked for, in order (null for a call without order data).</summary>
        public static readonly List<string> Orders = new List<string>();

        public static void AlipayToPayOrder(string gameObjectName, string methodName) =>
            AlipayToPayOrder(null, gameObjectName, methodName);

        public static void AlipayToPayOrder(string orderJson, string gameObjectName, string methodName)
        {
            Orders.Add(orderJson);
            UnityPlayer.UnitySendMessage(gameObjectName, methodName, UNPAID);
        }
    }
}
