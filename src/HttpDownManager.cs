using System;
using System.Collections;
using System.Net;
using Game;
using UnityEngine;
using UnityEngine.Networking;

/// <summary>
/// The launch's HTTP work, answered on the main thread: files are downloaded by a DownLoadTask into their
/// temp path and then moved to the save path; GET and POST requests go through UnityWebRequest on this
/// component's coroutines. It also hosts the coroutine of HotDownLoader.
/// </summary>
public class HttpDownManager : MonoSingleton<HttpDownManager>
{
    private const int TimeOut = 10;

    /// <summary>A large file, such as a package: its progress is reported while it downloads.</summary>
    public void StartDownloadFile(Action<float, string, DownloadState> cb, string url, string tempPath, string savePath)
    {
        StartDownloadTask(cb, url, tempPath, savePath, true);
    }

    /// <summary>A small file, such as a list: reported once it is done.</summary>
    public void StartDownloadSmallFile(Action<float, string, DownloadState> cb, string url, string tempPath, string savePath)
    {
        StartDownloadTask(cb, url, tempPath, savePath, false);
    }

    private void StartDownloadTask(Action<float, string, DownloadState> cb, string url, string tempPath, string savePath, bool fileClip)
    {
        DownLoadTask task = new DownLoadTask();
        task.SetDownloadInfo(cb, url, tempPath, savePath);
        task.SetFileClip(fileClip);
        task.Start();
    }

    /// <summary>GET: the body on success, else the error, with the HTTP status (0 when there was no answer).</summary>
    public void GetRequest(Action<string, DownloadState, HttpStatusCode> cb, string url)
    {
        StartCoroutine(Get(cb, url));
    }

    private IEnumerator Get(Action<string, DownloadState, HttpStatusCode> cb, string url)
    {
        using (UnityWebRequest request = UnityWebRequest.Get(url))
        {
            request.timeout = TimeOut;
            yield return request.SendWebRequest();
            if (request.isNetworkError || request.isHttpError)
            {
                Debug.LogError("GetRequest failed " + url + " : " + request.error);
                cb(request.error, DownloadState.DownloadFailed, (HttpStatusCode)request.responseCode);
            }
            else
            {
                cb(request.downloadHandler.text, DownloadState.DownloadSucceed, (HttpStatusCode)request.responseCode);
            }
        }
    }

    /// <summary>POST of a JSON body, tried up to tryTimes times: the body of the first success, else the last error.</summary>
    public void PostRequest(Action<string, DownloadState, int> cb, string url, byte[] body, int tryTimes)
    {
        StartCoroutine(Post(cb, url, body, tryTimes));
    }

    private IEnumerator Post(Action<string, DownloadState, int> cb, string url, byte[] body, int tryTimes)
    {
        string error = string.Empty;
        int code = 0;
        for (int i = 0; i < Math.Max(1, tryTimes); i++)
        {
            using (UnityWebRequest request = new UnityWebRequest(url, UnityWebRequest.kHttpVerbPOST))
            {
                request.uploadHandler = new UploadHandlerRaw(body);
                request.downloadHandler = new DownloadHandlerBuffer();
                request.SetRequestHeader("Content-Type", "application/json");
                request.timeout = TimeOut;
                yield return request.SendWebRequest();
                code = (int)request.responseCode;
                if (!request.isNetworkError && !request.isHttpError)
                {
                    cb(request.downloadHandler.text, DownloadState.DownloadSucceed, code);
                    yield break;
                }
                error = request.error;
                Debug.LogError("PostRequest failed " + url + " (" + (i + 1) + "/" + tryTimes + ") : " + error);
            }
        }
        cb(error, DownloadState.DownloadFailed, code);
    }
}
