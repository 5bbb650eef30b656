using UnityEngine;

/// <summary>Device queries answered by the Android plug-in library.</summary>
public class AndroidLibraryBridge
{
    private const string AndroidClassName_LibraryUtil = "com.u3d.plugins.LibraryUtil";
    private static AndroidLibraryBridge s_instance;

    public static AndroidLibraryBridge getInstance()
    {
        if (s_instance == null)
        {
            s_instance = new AndroidLibraryBridge();
        }
        return s_instance;
    }

    /// <summary>Height in pixels of the screen's notch; 0 when there is none.</summary>
    public float GetNotchHeight()
    {
        using (AndroidJavaClass util = new AndroidJavaClass(AndroidClassName_LibraryUtil))
        {
            return util.CallStatic<int>("getNotchHeight");
        }
    }
}
