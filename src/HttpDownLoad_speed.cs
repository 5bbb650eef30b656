/*
 * Streams one URL into the temp path in 16 KB chunks, reporting progress through the callback as
 * it goes. The finished file is moved to the save path only when the byte count matches
 * Content-Length, or when no length was sent. The callback runs directly on whatever thread calls
 * StartDownLoad. Any exception is logged and ends as DownloadFailed.
 */
using System;
using System.IO;
using System.Net;
using Debug = UnityEngine.Debug;

/// <summary>
/// Downloads one file into its temp path, reporting its progress as it goes (at every whole percent),
/// then moves it to the save path; the callback ends with DownloadSucceed or DownloadFailed.
/// </summary>
public class HttpDownLoad_speed
{
    public const int ReadLength = 16384;

    public void StartDownLoad(DownUnit unit, Action<DownloadState, float> cb)
    {
        // Starts as failed, so an exception or a length mismatch falls through to the final
        // callback as DownloadFailed with the last progress reported.
        DownloadState state = DownloadState.DownloadFailed;
        float progress = 0;
        try
        {
            HttpWebRequest httpWeb = WebRequest.CreateDefault(new Uri(unit.downUrl)) as HttpWebRequest;
            httpWeb.Timeout = HttpDownLoad.TimeOutWait;
            httpWeb.ReadWriteTimeout = HttpDownLoad.ReadWriteTimeOut;
            using (HttpWebResponse httpWebRes = httpWeb.GetResponse() as HttpWebResponse)
            using (Stream httpStream = httpWebRes.GetResponseStream())
            {
                long totalLength = httpWebRes.ContentLength;
                long curLength = 0;
                Directory.CreateDirectory(Path.GetDirectoryName(unit.downTempPath));
                using (FileStream fs = new FileStream(unit.downTempPath, FileMode.Create, FileAccess.Write))
                {
                    byte[] buffer = new byte[ReadLength];
                    int readCount;
                    while ((readCount = httpStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        fs.Write(buffer, 0, readCount);
                        curLength += readCount;
                        // A report goes out only when progress has grown by 0.01 since the last
                        // one. For example, with 1,000,000 bytes the first 16384-byte chunk gives
                        // 0.016 and is reported. Without a Content-Length (the length is -1), now
                        // stays 0, so no Downloading calls happen.
                        float now = totalLength > 0 ? (float)curLength / totalLength : 0;
                        if (now - progress >= 0.01f)
                        {
                            progress = now;
                            cb(DownloadState.Downloading, progress);
                        }
                    }
                }
                // Without a Content-Length the length read is all there is to check.
                if (totalLength < 0 || curLength == totalLength)
                {
                    // The old save file is removed first because File.Move throws when the target
                    // already exists. A truncated download leaves the temp file in place.
                    if (File.Exists(unit.downSavePath))
                    {
                        File.Delete(unit.downSavePath);
                    }
                    File.Move(unit.downTempPath, unit.downSavePath);
                    state = DownloadState.DownloadSucceed;
                    progress = 1;
                }
            }
        }
        catch (Exception e)
        {
            Debug.LogError("HttpDownLoad_speed " + unit.downUrl + " : " + e.Message);
        }
        // Runs exactly once per call, after success, mismatch or exception alike; progress is 1
        // only on success.
        cb(state, progress);
    }
}
