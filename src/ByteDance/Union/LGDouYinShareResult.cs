/*
 * Reads a share result's error fields and stayInDouYin flag from an Android Java object.
 */
using UnityEngine;

namespace ByteDance.Union
{
    /// <summary>
    /// 分享到抖音的result对象, 字段含义如下:
    /// Errno：错误码，0正常结果
    /// StayInDouYin：是否留在抖音
    /// </summary>
    public sealed class LGDouYinShareResult : LGSDKBaseResult
    {
        public bool StayInDouYin { get; set; }

        internal void ParseAndroidObj(AndroidJavaObject androidJavaObject)
        {
            // This method hides the base one rather than overriding it, so a call through a base
            // reference skips the flag.
            base.ParseAndroidObj(androidJavaObject);
            if (null == androidJavaObject)
            {
                return;
            }
            StayInDouYin = androidJavaObject.Get<bool>("stayInDouYin");
        }
    }
}
