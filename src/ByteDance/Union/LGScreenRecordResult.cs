/*
 * Builds the screen-recording result from an Android Java object, taking the error fields from the
 * base parse and the file path from the recordFilePath field.
 */
using UnityEngine;

namespace ByteDance.Union
{
    /// <summary>
    /// 启动录屏的result对象, 字段含义如下:
    /// Errno：错误码，0是正常结果
    /// RecordFilePath：录屏文件的存放地址
    /// </summary>
    public sealed class LGScreenRecordResult : LGSDKBaseResult
    {
        public string RecordFilePath { get; set; }

        internal void ParseAndroidObj(AndroidJavaObject androidJavaObject)
        {
            base.ParseAndroidObj(androidJavaObject);
            if (null == androidJavaObject)
            {
                return;
            }
            // The path stays null when the object itself is null.
            RecordFilePath = androidJavaObject.Get<string>("recordFilePath");
        }
    }
}
