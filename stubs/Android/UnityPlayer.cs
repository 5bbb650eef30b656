// Stand-in for the Java side of the engine's Android player: com.unity3d.player.UnityPlayer and the
// game's activity (currentActivity). The activity records what the C# side asks of it and keeps the
// runtime permissions; UnitySendMessage delivers a plug-in's string message to a GameObject by name.
// Plug-in stand-ins answer through JavaThread.Post, on the main thread at the next frame, as a Java
// thread's work reaches the player.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace StandIn.Android
{
    [JavaClass("com.unity3d.player.UnityPlayer")]
    public class UnityPlayer
    {
        public static Activity currentActivity = new Activity();

        /// <summary>Calls methodName(message) on the active GameObject of that name, at the next frame.</summary>
        public static void UnitySendMessage(string gameObjectName, string methodName, string message)
        {
            JavaThread.Post(() =>
            {
                GameObject go = GameObject.Find(gameObjectName);
                if (go == null) Debug.LogWarning("UnitySendMessage: no GameObject " + gameObjectName);
                else go.SendMessage(methodName, message);
            });
        }
    }

    /// <summary>Work of a plug-in's own thread, run on the main thread at the next frame.</summary>
    public static class JavaThread
    {
        public static void Post(Action work) => Engine.s_mainQueue.Enqueue(work);
    }

    public class Activity
    {
        /// <summary>The names of the activity methods called, in order.</summary>
        public readonly List<string> Calls = new List<string>();
        public bool SplashHidden;
        /// <summary>Settings: the permissions granted so far, and those the user refuses when asked.</summary>
        public readonly HashSet<string> GrantedPermissions = new HashSet<string>();
        public readonly HashSet<string> RefusedPermissions = new HashSet<string>();

        public void HideSplash()
        {
            SplashHidden = true;
            Calls.Add("HideSplash");
            Debug.Log("[Android] activity.HideSplash");
        }

        /// <summary>PackageManager.PERMISSION_GRANTED (0) or PERMISSION_DENIED (-1).</summary>
        public int checkSelfPermission(string permission) => GrantedPermissions.Contains(permission) ? 0 : -1;

        /// <summary>The permission dialog: the user answers each permission, through the callbacks of
        /// com.unity3d.player.IPermissionRequestCallbacks.</summary>
        public void requestPermissions(string[] permissions, AndroidJavaProxy callbacks)
        {
            Calls.Add("requestPermissions");
            JavaThread.Post(() =>
            {
                foreach (string p in permissions)
                {
                    if (RefusedPermissions.Contains(p))
                    {
                        callbacks.Invoke("onPermissionDenied", new object[] { p });
                        continue;
                    }
                    GrantedPermissions.Add(p);
                    callbacks.Invoke("onPermissionGranted", new object[] { p });
                }
            });
        }
    }
}
