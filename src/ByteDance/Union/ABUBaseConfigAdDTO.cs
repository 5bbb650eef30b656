using System;
using UnityEngine;

namespace ByteDance.Union
{
    public class ABUBaseConfigAdDTO
    {
        internal AndroidJavaObject JavaObject { get; set; }

        public void SetCodeID(string codeID)
        {
#if UNITY_ANDROID
            if (null == codeID) throw new ArgumentNullException("CodeID不能为空");
            JavaObject.Call("setCodeID", new object[] { codeID });
#endif
        }

        public void SetExpectedImageSize(ExpectedImageSize ImageSize)
        {
#if UNITY_ANDROID
            if (null == ImageSize) throw new ArgumentNullException("大图显示的长宽比不能为空");
            if (0 >= ImageSize.Width) throw new ArgumentException("大图显示的长宽比宽度必须大于0");
            if (0 >= ImageSize.Height) throw new ArgumentException("大图显示的长宽比高度必须大于0");
            JavaObject.Call("setExpectedImageSize", new object[] { ImageSize.Width, ImageSize.Height });
#endif
        }

        public void SetSupDeepLink(bool supDeepLink)
        {
#if UNITY_ANDROID
            JavaObject.Call("setSupDeepLink", new object[] { supDeepLink });
#endif
        }

        public void SetRequestAdCount(int count)
        {
#if UNITY_ANDROID
            if (1 > count || 3 < count) throw new ArgumentException("请求个数必须在1～3之间");
            JavaObject.Call("setRequestAdCount", new object[] { count });
#endif
        }

        public void SetVideoPlayOrientation(int orientation)
        {
#if UNITY_ANDROID
            JavaObject.Call("setVideoPlayOrientation", new object[] { orientation });
#endif
        }

        public void SetCurrentAdIsExpress(bool isExpressAd)
        {
#if UNITY_ANDROID
            JavaObject.Call("setCurrentAdIsExpress", new object[] { isExpressAd });
#endif
        }

        public class ExpectedImageSize
        {
            public int Width { get; set; }
            public int Height { get; set; }

            public ExpectedImageSize(int width, int height)
            {
                Width = width;
                Height = height;
            }
        }

        public enum AdType
        {
            TYPE_NATIVE_BANNER = 1,
            TYPE_FULL_SCREEN_VIDEO = 8,
            TYPE_REWARD_VIDEO = 7
        }

        public const int ORIENTATION_VERTICAL = 1;
        public const int ORIENTATION_HORIZONTAL = 2;
    }
}
