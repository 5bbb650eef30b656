/*
 * Builds the anti-addiction result from an Android Java object, reading the exitApp field after
 * the base parse fills the error fields.
 */
using UnityEngine;

namespace ByteDance.Union
{
    /// <summary>
    /// 抖音儿童防沉迷的result对象, 字段含义如下:
    /// Errno：错误码，0是正常结果
    /// exitApp: 是否退出app
    /// </summary>
    public sealed class LGAntiAddictionGlobalResult : LGSDKBaseResult
    {
        public bool ExitApp { get; set; }// orign field name: exitApp

        internal void ParseAndroidObj(AndroidJavaObject androidJavaObject)
        {
            base.ParseAndroidObj(androidJavaObject);
            // The base returns silently on null rather than ending this method, so this guard is
            // still needed before the field read.
            if (null == androidJavaObject)
            {
                return;
            }
            ExitApp = androidJavaObject.Get<bool>("exitApp");
        }
    }
}
