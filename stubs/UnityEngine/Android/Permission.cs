// Stand-in for UnityEngine.Android.Permission: Android runtime permissions, asked of the activity
// (stubs/Android's UnityPlayer.currentActivity), which keeps what the user granted.
namespace UnityEngine.Android
{
    public struct Permission
    {
        public const string Camera = "android.permission.CAMERA";
        public const string Microphone = "android.permission.RECORD_AUDIO";
        public const string FineLocation = "android.permission.ACCESS_FINE_LOCATION";

        static AndroidJavaObject Activity() =>
            new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");

        public static bool HasUserAuthorizedPermission(string permission) =>
            Activity().Call<int>("checkSelfPermission", permission) == 0;

        public static void RequestUserPermission(string permission, PermissionCallbacks callbacks) =>
            Activity().Call("requestPermissions", new[] { permission }, callbacks);
    }
}
