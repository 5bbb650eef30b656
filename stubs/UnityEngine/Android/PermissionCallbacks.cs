// Stand-in for UnityEngine.Android.PermissionCallbacks: the proxy through which the Java side reports
// the user's answer to a permission request.
using System;

namespace UnityEngine.Android
{
    public class PermissionCallbacks : AndroidJavaProxy
    {
        public event Action<string> PermissionGranted;
        public event Action<string> PermissionDenied;
        public event Action<string> PermissionDeniedAndDontAskAgain;

        public PermissionCallbacks() : base("com.unity3d.player.IPermissionRequestCallbacks") { }

        void onPermissionGranted(string permission) => PermissionGranted?.Invoke(permission);
        void onPermissionDenied(string permission) => PermissionDenied?.Invoke(permission);
        void onPermissionDeniedAndDontAskAgain(string permission)
        {
            if (PermissionDeniedAndDontAskAgain != null) PermissionDeniedAndDontAskAgain(permission);
            else PermissionDenied?.Invoke(permission);
        }
    }
}
