// Stand-in for UnityEngine.Networking.UnityWebRequest: SendWebRequest hands the request on to HttpClient
// on a worker task; when it ends, the response code, the error and the download handler's data are set
// and isDone turns true, which is what a coroutine yielding on the operation waits for; the operation's
// completed event is raised on the main thread at the next frame.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        public const string kHttpVerbGET = "GET";
        public const string kHttpVerbPOST = "POST";

        public enum Result { InProgress = 0, Success = 1, ConnectionError = 2, ProtocolError = 3, DataProcessingError = 4 }

        static readonly HttpClient s_client = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };
        readonly Dictionary<string, string> m_headers = new Dictionary<string, string>();
        volatile bool m_done;
        UnityWebRequestAsyncOperation m_op;

        public string url { get; set; }
        public string method { get; set; }
        public UploadHandler uploadHandler { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        /// <summary>Seconds before the request is aborted; 0 waits for ever.</summary>
        public int timeout { get; set; }
        public long responseCode { get; private set; }
        public string error { get; private set; }
        public bool isDone => m_done;
        public bool isNetworkError { get; private set; }
        public bool isHttpError => responseCode >= 400;
        public Result result => !m_done ? Result.InProgress : isNetworkError ? Result.ConnectionError
            : isHttpError ? Result.ProtocolError : Result.Success;

        public UnityWebRequest(string url) : this(url, kHttpVerbGET) { }
        public UnityWebRequest(string url, string method)
        {
            this.url = url;
            this.method = method;
        }
        public UnityWebRequest(string url, string method, DownloadHandler downloadHandler, UploadHandler uploadHandler) : this(url, method)
        {
            this.downloadHandler = downloadHandler;
            this.uploadHandler = uploadHandler;
        }

        public static UnityWebRequest Get(string uri) => new UnityWebRequest(uri, kHttpVerbGET, new DownloadHandlerBuffer(), null);

        /// <summary>A POST of the form's fields, URL-encoded.</summary>
        public static UnityWebRequest Post(string uri, WWWForm form)
        {
            var request = new UnityWebRequest(uri, kHttpVerbPOST, new DownloadHandlerBuffer(), new UploadHandlerRaw(form.data));
            request.uploadHandler.contentType = form.headers["Content-Type"];
            return request;
        }

        /// <summary>
        /// In this stub a null or empty name or value is stored without a check, unlike Unity,
        /// which throws an ArgumentException for such a header.
        /// </summary>
        public void SetRequestHeader(string name, string value) => m_headers[name] = value;

        /// <summary>
        /// In this stub the request can be sent again without any check, while Unity throws an
        /// InvalidOperationException when a request that was already sent is sent a second time.
        /// </summary>
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            m_op = new UnityWebRequestAsyncOperation(this);
            Task.Run(Send);
            return m_op;
        }

        async Task Send()
        {
            try
            {
                using (var message = new HttpRequestMessage(new HttpMethod(method), url))
                using (var cts = timeout > 0 ? new CancellationTokenSource(TimeSpan.FromSeconds(timeout)) : new CancellationTokenSource())
                {
                    if (uploadHandler != null)
                    {
                        message.Content = uploadHandler.CreateContent();
                    }
                    foreach (KeyValuePair<string, string> h in m_headers)
                    {
                        if (!message.Headers.TryAddWithoutValidation(h.Key, h.Value) && message.Content != null)
                        {
                            message.Content.Headers.Remove(h.Key);
                            message.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                        }
                    }
                    using (HttpResponseMessage response = await s_client.SendAsync(message, cts.Token))
                    {
                        responseCode = (long)response.StatusCode;
                        byte[] body = await response.Content.ReadAsByteArrayAsync(cts.Token);
                        downloadHandler?.Receive(body);
                        if (responseCode >= 400)
                        {
                            error = "HTTP/1.1 " + responseCode + " " + response.ReasonPhrase;
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
                isNetworkError = true;
                error = "Request timeout";
            }
            catch (Exception e)
            {
                isNetworkError = true;
                error = "Cannot connect to destination host: " + e.Message;
            }
            finally
            {
                m_done = true;
                Engine.s_mainQueue.Enqueue(m_op.RaiseCompleted);
            }
        }

        /// <summary>
        /// Dispose does nothing in this stub, whereas Unity's releases the request's native
        /// resources and, by default, disposes its download and upload handlers.
        /// </summary>
        public void Dispose() { }
    }
}
