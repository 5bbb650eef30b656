/*
 * Downloads one URL synchronously with HttpWebRequest into a temp file, and moves it to the save
 * path when the byte count matches. StartDownLoad first calls getHttpLength for the expected size,
 * then reads the response in 16384-byte chunks. Once the length check passes, it reports one final
 * state through the callback, with progress fixed at 1. For https URLs, both methods install
 * CheckValidationResult as the process-wide certificate callback on ServicePointManager. The
 * calling thread blocks until the transfer ends.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using UnityEngine;
using Debug = UnityEngine.Debug;
using UnityEngine.SceneManagement;
public class HttpDownLoad
{
    static bool AppQuit = false;
    public bool NeedQuit = false;
    /// <summary>
    /// Both timeouts are in milliseconds: ReadWriteTimeout applies to each stream read or write,
    /// and Timeout applies to getting the response.
    /// </summary>
    public const int ReadWriteTimeOut = 5 * 1000;
    public const int TimeOutWait = 5 * 1000;
    /// <summary>
    /// Applied to the ServicePoint of the URL's host, which all requests to that host share.
    /// </summary>
    public const int ConnectionLimit = 100;
    public const int ReadLength = 16384;  //读取的长度
    public DownloadState mDownloadState { get; private set; }

    System.Action<DownloadState, float> callBack;
    long CurrentLength; //自定义长度    解决byte读取的Int型，数值超过21亿大小
    long TotalSize; //自定义长度    解决byte读取的Int型，数值超过21亿大小

    object syncstate = new object();

    #region "Down"
    /// <summary>
    /// 开始下载
    /// </summary>
    /// <param name="unit"></param>
    /// <param name="cb"></param>
    public void StartDownLoad(DownUnit unit, Action<DownloadState,float> cb)
    {
        CurrentLength = 0;
        callBack = cb;
        HttpWebRequest httpWeb = null;
        HttpWebResponse httpWebRes = null;
        Stream httpStream = null;
        FileStream fs = null;
        int readCount = 0;
        long curLength = 0;
        Byte[] buffer = new Byte[ReadLength];
        // Sends a separate request before the download. It returns -1 if the probe threw, and
        // ContentLength is also -1 when the response has no Content-Length header, so both cases
        // fail here; a non-200 status yields 0.
        long totalLength = getHttpLength(unit.downUrl);
        if(totalLength == -1)
        {
            // Reported at once, without requesting the body.
            callBack(DownloadState.DownloadFailed,1);
            return;
        }
        mDownloadState = DownloadState.Downloading;
        try
        {
            if (unit.downUrl.StartsWith("https", StringComparison.OrdinalIgnoreCase))
            {
                // Assigning this replaces the global callback for every HttpWebRequest in the
                // process.
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
                httpWeb = WebRequest.CreateDefault(new Uri(unit.downUrl)) as HttpWebRequest;
                httpWeb.ProtocolVersion = HttpVersion.Version11;
            }
            else
            {
                httpWeb = WebRequest.CreateDefault(new Uri(unit.downUrl)) as HttpWebRequest;
            }
            httpWeb.ReadWriteTimeout = HttpDownLoad.ReadWriteTimeOut;
            httpWeb.ServicePoint.ConnectionLimit = HttpDownLoad.ConnectionLimit;
            httpWeb.Timeout = HttpDownLoad.TimeOutWait;
            httpWebRes = httpWeb.GetResponse() as HttpWebResponse;
            httpStream = httpWebRes.GetResponseStream();
            //文件的写入
            string dirPath = Path.GetDirectoryName(unit.downTempPath);
            if (!Directory.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }
            // FileMode.Create truncates a temp file left by an earlier attempt, so every attempt
            // starts from byte zero.
            fs = new FileStream(unit.downTempPath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            while (true)
            {
                readCount = httpStream.Read(buffer, 0, buffer.Length);
                if (readCount <= 0)
                {
                    break;
                }
                fs.Write(buffer, 0, readCount);
                curLength += readCount;
            }
            fs.Flush();
            fs.Close();
            // Nulled after closing so the finally block does not close it a second time.
            fs = null;
            // A body shorter or longer than the probed length leaves the temp file in place and
            // reports failure. A probe result of 0 only matches an empty body.
            if(curLength == totalLength)
            {
                // File.Move throws if the target already exists, so the old file is deleted first.
                if (File.Exists(unit.downSavePath))  // 如果已经存在，则重新覆盖
                    File.Delete(unit.downSavePath);
                File.Move(unit.downTempPath, unit.downSavePath);
                mDownloadState = DownloadState.DownloadSucceed;
            }
            else
            {
                mDownloadState = DownloadState.DownloadFailed;
            }
        }
        catch (WebException)
        {
            // GetResponse throws WebException for timeouts, connection errors and error status
            // codes, so all of these become DownloadFailed.
            mDownloadState = DownloadState.DownloadFailed;
        }
        catch (Exception)
        {
            mDownloadState = DownloadState.DownloadFailed;
        }
        finally
        {
            if (httpStream != null)
            {
                httpStream.Flush();
                httpStream.Close();
            }
            if (fs != null)
            {
                fs.Flush();
                fs.Close();
            }

            if (httpWebRes != null)
            {
                httpWebRes.Close();
            }
            if (httpWeb != null)
            {
                httpWeb.Abort();
            }
            // Reached after success, a length mismatch or a caught exception, so the caller gets a
            // final state in each of these cases.
            callBack(mDownloadState,1);
        }
    }
    #endregion


    public long getHttpLength(string url)
    {
        // Stays 0 unless the status is 200 OK.
        long length = 0;
        HttpWebRequest httpWeb = null;
        HttpWebResponse httpWebRes = null;
        try
        {
            if (url.StartsWith("https", StringComparison.OrdinalIgnoreCase))
            {
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
                httpWeb = WebRequest.CreateDefault(new Uri(url)) as HttpWebRequest;
                httpWeb.ProtocolVersion = HttpVersion.Version11;
            }
            else
            {
                httpWeb = WebRequest.CreateDefault(new Uri(url)) as HttpWebRequest;
            }
            // Only the response timeout is set here. The body of this probe is never read, and
            // closing the response ends the request.
            httpWeb.Timeout = HttpDownLoad.TimeOutWait;
            httpWebRes = httpWeb.GetResponse() as HttpWebResponse;
            if (httpWebRes.StatusCode == HttpStatusCode.OK)
            {
                length = httpWebRes.ContentLength;
            }
            return length;
        }
        catch (Exception ex)
        {
            Debug.LogError("error in HttpDownEx 0000 ===" + ex);
            return -1;
        }
        finally
        {
            if (httpWebRes != null)
            {
                httpWebRes.Close();
            }
            if (httpWeb != null)
            {
                httpWeb.Abort();
            }
        }
    }

    public bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
    {
        // Accepts a certificate only when the platform reports no policy errors.
        return sslPolicyErrors == SslPolicyErrors.None;
    }

    void OnDestroy()
    {
        AppQuit = true;
    }

}
