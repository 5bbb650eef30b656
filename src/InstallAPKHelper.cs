using Core;
using UnityEngine;

/// <summary>Hands a downloaded package to the Android plug-in that starts the system installer.</summary>
public class InstallAPKHelper : Singleton<InstallAPKHelper>
{
    private const string AndroidClassName_InstallUtil = "com.u3d.plugins.InstallUtil";

    public void InstallAPK(string apkPath)
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            Debug.LogError("InstallAPK: not an Android device, " + apkPath);
            return;
        }
        using (AndroidJavaClass installUtil = new AndroidJavaClass(AndroidClassName_InstallUtil))
        {
            installUtil.CallStatic("installApk", apkPath);
        }
    }
}
