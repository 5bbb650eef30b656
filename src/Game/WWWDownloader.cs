using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using LuaInterface;
using UnityEngine;
using UnityEngine.Networking;

namespace Game
{
    /// <summary>
    /// HTTP helpers that Lua calls through Game_WWWDownloaderWrap: blocking downloads and downloads that
    /// call back, posts of forms and logs, and audio from a finished WWW.
    /// </summary>
    public class WWWDownloader
    {
        private const string URL_PATTERN = @"^(https?|ftp|file)://[^\s/?#]+[^\s]*$";

        /// <summary>Sends the request and waits until it is done; the caller reads and disposes it.</summary>
        private static UnityWebRequest Wait(UnityWebRequest request)
        {
            UnityWebRequestAsyncOperation operation = request.SendWebRequest();
            while (!operation.isDone)
            {
                System.Threading.Thread.Sleep(1);
            }
            return request;
        }

        /// <summary>A GET that blocks until it is done; the finished request is returned.</summary>
        public static UnityWebRequest DownloadSync(string url)
        {
            return Wait(UnityWebRequest.Get(url));
        }

        /// <summary>A POST of the form that blocks until it is done; the finished request is returned.</summary>
        public static UnityWebRequest DownloadSync(string url, WWWForm form)
        {
            return Wait(UnityWebRequest.Post(url, form));
        }

        /// <summary>Whether the string is a URL: of the given pattern, or of an http, https, ftp or file one.</summary>
        public static bool IsUrl(string str, string pattern)
        {
            if (string.IsNullOrEmpty(str))
            {
                return false;
            }
            return Regex.IsMatch(str, pattern ?? URL_PATTERN, RegexOptions.IgnoreCase);
        }

        /// <summary>The audio that the finished WWW downloaded, decoded as the given type.</summary>
        public static AudioClip WWWGetAudio(WWW www, AudioType type)
        {
            return www.GetAudioClip(false, false, type);
        }

        public static void AddDownload(string url, LuaFunction func, bool isSave)
        {
            AddDownload(url, (bool success, string result) =>
            {
                if (func != null)
                {
                    func.Call(success, result);
                    func.Dispose();
                }
            }, isSave);
        }

        /// <summary>Starts a GET; when it is done, callback(true, the body's text, or the path it was saved at
        /// when isSave) or callback(false, the error, also when the body cannot be saved). Saved files go to
        /// persistent data's "download" folder under the URL's file name.</summary>
        public static void AddDownload(string url, Action<bool, string> callback, bool isSave)
        {
            UnityWebRequest request = UnityWebRequest.Get(url);
            request.SendWebRequest().completed += (AsyncOperation op) =>
            {
                bool success = request.result == UnityWebRequest.Result.Success;
                string result = success ? request.downloadHandler.text : request.error;
                if (success && isSave)
                {
                    string name = Path.GetFileName(new Uri(url).AbsolutePath);
                    result = Application.persistentDataPath + "/download/" + name;
                    try
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(result));
                        File.WriteAllBytes(result, request.downloadHandler.data);
                    }
                    catch (Exception e)
                    {
                        success = false;
                        result = e.Message;
                    }
                }
                request.Dispose();
                if (callback != null)
                {
                    callback(success, result);
                }
            };
        }

        /// <summary>The body of a GET as text; empty when it failed.</summary>
        public static string HttpDownload(string url)
        {
            return TextOf(UnityWebRequest.Get(url), "HttpDownload");
        }

        /// <summary>The JSON text that a GET asking for JSON answers; empty when it failed.</summary>
        public static string GetJsonStr(string url)
        {
            UnityWebRequest request = UnityWebRequest.Get(url);
            request.SetRequestHeader("Accept", "application/json");
            return TextOf(request, "GetJsonStr");
        }

        /// <summary>Sends the request, waits, and gives the body's text; empty (and logged) when it failed.</summary>
        private static string TextOf(UnityWebRequest request, string caller)
        {
            using (Wait(request))
            {
                if (request.result != UnityWebRequest.Result.Success)
                {
                    Debug.LogError(caller + " " + request.url + ": " + request.error);
                    return string.Empty;
                }
                return request.downloadHandler.text;
            }
        }

        /// <summary>Base64 to the UTF-8 text it holds.</summary>
        public static string DecodeBase64(string str)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(str));
        }

        /// <summary>Posts the log text to the URL as the form field "log"; nothing waits for the answer.</summary>
        public static void WWWUploadLog(string url, string log)
        {
            WWWForm form = new WWWForm();
            form.AddField("log", log);
            WWWDownLoadSomething(url, form);
        }

        /// <summary>Posts the form to the URL; nothing waits for the answer, a failure is logged.</summary>
        public static void WWWDownLoadSomething(string url, WWWForm form)
        {
            UnityWebRequest request = UnityWebRequest.Post(url, form);
            request.SendWebRequest().completed += (AsyncOperation op) =>
            {
                if (request.result != UnityWebRequest.Result.Success)
                {
                    Debug.LogError("Post to " + url + " failed: " + request.error);
                }
                request.Dispose();
            };
        }
    }
}
