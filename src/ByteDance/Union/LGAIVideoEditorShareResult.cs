/*
 * Fills a share result from an Android Java object: the base parse copies the error code and
 * message, then this class reads the video path and stay flag as Java fields.
 */
using UnityEngine;

namespace ByteDance.Union
{
    /// <summary>
    /// 一键分享到剪映生成AI视频的result对象, 字段含义如下:
    /// Errno：错误码，0是正常结果
    /// StayInDouYin: 是否留在抖音
    /// AiEditedVideoPath:生成视频路径，当且仅当errno为0时存在
    /// </summary>
    public sealed class LGAIVideoEditorShareResult : LGSDKBaseResult
    {
        public string AiEditedVideoPath { get; set; }

        public bool StayInDouYin { get; set; }

        internal void ParseAndroidObj(AndroidJavaObject androidJavaObject) 
        {
            // On null nothing is read, so every property keeps its default.
            if (null == androidJavaObject)
            {
                return;
            }
            base.ParseAndroidObj(androidJavaObject);
            AiEditedVideoPath = androidJavaObject.Get<string>("aiEditedVideoPath");
            StayInDouYin = androidJavaObject.Get<bool>("stayInDouYin");
        }
    }
}
