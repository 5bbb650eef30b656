/*
 * Holds the error code and message that each result type shares; subclasses call this parse first,
 * then read their own Java fields.
 */
using UnityEngine;

namespace ByteDance.Union
{
    /// <summary>
    /// 通用错误码对象, 字段含义如下:
    /// Errno：错误码，0是正常结果
    /// ErrMsg: 错误信息，若返回错误，则errMsg中存放错误信息
    /// </summary>
    public class LGSDKBaseResult
    {
        public int Errno { get; set; }

        public string ErrMsg { get; set; }

        internal void ParseAndroidObj(AndroidJavaObject androidJavaObject)
        {
            if (null == androidJavaObject)
            {
                return;
            }
            // Both values come from Java getter calls, whereas the subclasses read Java fields
            // directly.
            Errno = androidJavaObject.Call<int>("getErrNo");
            ErrMsg = androidJavaObject.Call<string>("getErrMsg");
        }
    }
}
