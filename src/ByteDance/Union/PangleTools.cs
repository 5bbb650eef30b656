using LitJson;
using UnityEngine;

namespace ByteDance.Union
{
    public class PangleTools
    {

        public static float getScreenWidth()
        {
#if UNITY_ANDROID
            float result = 0;
            using (AndroidJavaClass jcUnityTools = new AndroidJavaClass("com.pangle.unity.sdk.common.UnityTools"))
            {
                result = jcUnityTools.CallStatic<float>("getScreenWidth");
            }
            return result;
#endif
            return 0;
        }

        public static float getScreenHeight()
        {
#if UNITY_ANDROID
            float result = 0;
            using (AndroidJavaClass jcUnityTools = new AndroidJavaClass("com.pangle.unity.sdk.common.UnityTools"))
            {
                result = jcUnityTools.CallStatic<float>("getScreenHeight");
            }
            return result;
#endif
            return 0;
        }

        public static float getWindowSafeAreaInsetsTop()
        {
#if UNITY_ANDROID
            float result = 0;
            using (AndroidJavaClass jcUnityTools = new AndroidJavaClass("com.pangle.unity.sdk.common.UnityTools"))
            {
                result = jcUnityTools.CallStatic<float>("getWindowSafeAreaInsetsTop");
            }
            return result;
#endif
            return 0;
        }
        public static float getWindowSafeAreaInsetsLeft()
        {
#if UNITY_ANDROID
            float result = 0;
            using (AndroidJavaClass jcUnityTools = new AndroidJavaClass("com.pangle.unity.sdk.common.UnityTools"))
            {
                result = jcUnityTools.CallStatic<float>("getWindowSafeAreaInsetsLeft");
            }
            return result;
#endif
            return 0;
        }

        public static float getWindowSafeAreaInsetsBottom()
        {
#if UNITY_ANDROID
            float result = 0;
            using (AndroidJavaClass jcUnityTools = new AndroidJavaClass("com.pangle.unity.sdk.common.UnityTools"))
            {
                result = jcUnityTools.CallStatic<float>("getWindowSafeAreaInsetsBottom");
            }
            return result;
#endif
            return 0;
        }

        public static float getWindowSafeAreaInsetsRight()
        {
#if UNITY_ANDROID
            float result = 0;
            using (AndroidJavaClass jcUnityTools = new AndroidJavaClass("com.pangle.unity.sdk.common.UnityTools"))
            {
                result = jcUnityTools.CallStatic<float>("getWindowSafeAreaInsetsRight");
            }
            return result;
#endif
            return 0;
        }

    }
}
