// Stand-in for the UniWebView plug-in, a native web view shown over the game. It loads pages over HTTP
// with HttpClient (with the cookies, header fields and user agent set) and raises its page events on the
// main thread: OnPageStarted, OnPageProgressChanged (1 when loaded), then OnPageFinished with the HTTP
// status. An HTTP error status (400 and up) also raises OnPageErrorReceived with that status, and a request
// that gets no answer raises only OnPageErrorReceived, with a negative code as Android's WebView gives
// (-2 host lookup, -6 connect, -8 timeout, -12 bad URL, -1 other). Going to a URL of a message scheme
// ("uniwebview" and the ones added) raises OnMessageReceived instead of loading. There is no screen and no
// JavaScript engine: Show, Hide and AnimateTo keep their state and call back after their duration, script
// calls answer with an error, and the display settings are only kept.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;

public class UniWebView : MonoBehaviour
{
    public delegate void PageStartedDelegate(UniWebView webView, string url);
    public delegate void PageFinishedDelegate(UniWebView webView, int statusCode, string url);
    public delegate void PageErrorReceivedDelegate(UniWebView webView, int errorCode, string errorMessage);
    public delegate void PageProgressChangedDelegate(UniWebView webView, float progress);
    public delegate void MessageReceivedDelegate(UniWebView webView, UniWebViewMessage message);
    public delegate bool ShouldCloseDelegate(UniWebView webView);
    public delegate void OrientationChangedDelegate(UniWebView webView, ScreenOrientation orientation);
    public delegate void OnWebContentProcessTerminatedDelegate(UniWebView webView);
    public delegate void MultipleWindowOpenedDelegate(UniWebView webView, string multipleWindowId);
    public delegate void MultipleWindowClosedDelegate(UniWebView webView, string multipleWindowId);
    public delegate void KeyCodeReceivedDelegate(UniWebView webView, int keyCode);

    public event PageStartedDelegate OnPageStarted;
    public event PageFinishedDelegate OnPageFinished;
    public event PageErrorReceivedDelegate OnPageErrorReceived;
    public event PageProgressChangedDelegate OnPageProgressChanged;
    public event MessageReceivedDelegate OnMessageReceived;
    // Raised by a device's back button or the toolbar's Done button; neither exists here.
    public event ShouldCloseDelegate OnShouldClose;
    /// <summary>
    /// None of these four events is raised here, while the plug-in raises them when the device
    /// turns, when the iOS web content process ends, and when a page opens or closes an extra
    /// window.
    /// </summary>
    public event OrientationChangedDelegate OnOrientationChanged;
    public event OnWebContentProcessTerminatedDelegate OnWebContentProcessTerminated;
    public event MultipleWindowOpenedDelegate OnMultipleWindowOpened;
    public event MultipleWindowClosedDelegate OnMultipleWindowClosed;

    static readonly HttpClient s_http = new HttpClient(new HttpClientHandler { UseCookies = false });
    static CookieContainer s_cookies = new CookieContainer();
    static readonly Dictionary<string, bool> s_options = new Dictionary<string, bool>();

    readonly Dictionary<string, object> m_settings = new Dictionary<string, object>();
    readonly Dictionary<string, string> m_headers = new Dictionary<string, string>();
    readonly List<string> m_schemes = new List<string> { "uniwebview" };
    readonly List<string> m_history = new List<string>();
    int m_historyIndex = -1;
    string m_userAgent = "Mozilla/5.0 (Linux; Android) AppleWebKit/537.36 (KHTML, like Gecko) Mobile UniWebView";
    string m_html = "";
    bool m_showing;
    CancellationTokenSource m_load;

    public Rect Frame { get; set; }
    public RectTransform ReferenceRectTransform { get; set; }
    public string Url => m_historyIndex >= 0 ? m_history[m_historyIndex] : "";
    public bool CanGoBack => m_historyIndex > 0;
    public bool CanGoForward => m_historyIndex < m_history.Count - 1;
    public Color BackgroundColor { get; set; } = Color.white;
    public float Alpha { get; set; } = 1f;

    /// <summary>Sets Frame to the screen rectangle (origin top-left) of ReferenceRectTransform, when there is one.</summary>
    public void UpdateFrame()
    {
        if (ReferenceRectTransform == null) return;
        var c = new Vector3[4];
        ReferenceRectTransform.GetWorldCorners(c);
        Frame = new Rect(c[0].x, Screen.height - c[1].y, c[2].x - c[0].x, c[1].y - c[0].y);
    }

    // ---- loading ---------------------------------------------------------------------------------------
    public void Load(string url, bool skipEncoding = false, string readAccessURL = null) => Navigate(url, true);

    /// <summary>
    /// skipEncoding is ignored, and the string is only kept for GetHTMLContent, so nothing is
    /// parsed and no resources under baseUrl are fetched, as they would be in the plug-in.
    /// </summary>
    public void LoadHTMLString(string htmlString, string baseUrl, bool skipEncoding = false)
    {
        CancellationToken token = Begin(baseUrl, true);
        Post(token, () =>
        {
            m_html = htmlString;
            OnPageProgressChanged?.Invoke(this, 1f);
            OnPageFinished?.Invoke(this, 200, baseUrl);
        });
    }

    public void Reload()
    {
        if (m_historyIndex >= 0) Navigate(Url, false);
    }

    public void Stop() => m_load?.Cancel();

    public void GoBack()
    {
        if (!CanGoBack) return;
        m_historyIndex--;
        Navigate(Url, false);
    }

    public void GoForward()
    {
        if (!CanGoForward) return;
        m_historyIndex++;
        Navigate(Url, false);
    }

    void Navigate(string url, bool record)
    {
        if (!Uri.TryCreate(url, UriKind.Absolute, out Uri uri))
        {
            Post(CancellationToken.None, () => OnPageErrorReceived?.Invoke(this, -12, "Bad URL: " + url));
            return;
        }
        if (m_schemes.Contains(uri.Scheme))
        {
            var message = new UniWebViewMessage(url);
            Post(CancellationToken.None, () => OnMessageReceived?.Invoke(this, message));
            return;
        }
        CancellationToken token = Begin(url, record);
        var request = new HttpRequestMessage(HttpMethod.Get, uri);
        request.Headers.TryAddWithoutValidation("User-Agent", m_userAgent);
        foreach (var h in m_headers) request.Headers.TryAddWithoutValidation(h.Key, h.Value);
        string cookie = s_cookies.GetCookieHeader(uri);
        if (cookie.Length > 0) request.Headers.TryAddWithoutValidation("Cookie", cookie);
        Task.Run(() => Fetch(request, token));
    }

    /// <summary>Stops the load under way, records the URL in the history and raises OnPageStarted.</summary>
    CancellationToken Begin(string url, bool record)
    {
        Stop();
        m_load = new CancellationTokenSource();
        if (record)
        {
            m_history.RemoveRange(m_historyIndex + 1, m_history.Count - m_historyIndex - 1);
            m_history.Add(url);
            m_historyIndex++;
        }
        CancellationToken token = m_load.Token;
        Post(token, () => OnPageStarted?.Invoke(this, url));
        return token;
    }

    async Task Fetch(HttpRequestMessage request, CancellationToken token)
    {
        try
        {
            using (request)
            using (HttpResponseMessage response = await s_http.SendAsync(request, token))
            {
                Uri final = response.RequestMessage.RequestUri;
                if (response.Headers.TryGetValues("Set-Cookie", out IEnumerable<string> cookies))
                    foreach (string c in cookies) s_cookies.SetCookies(final, c);
                string body = await response.Content.ReadAsStringAsync(token);
                int status = (int)response.StatusCode;
                string reason = response.ReasonPhrase;
                Post(token, () =>
                {
                    m_html = body;
                    OnPageProgressChanged?.Invoke(this, 1f);
                    if (status >= 400) OnPageErrorReceived?.Invoke(this, status, reason);
                    OnPageFinished?.Invoke(this, status, final.ToString());
                });
            }
        }
        catch (OperationCanceledException) when (token.IsCancellationRequested) { }
        catch (Exception e)
        {
            Post(token, () => OnPageErrorReceived?.Invoke(this, ErrorCode(e), e.Message));
        }
    }

    static int ErrorCode(Exception e)
    {
        if (e is OperationCanceledException) return -8;
        switch ((e.InnerException as SocketException)?.SocketErrorCode)
        {
            case SocketError.HostNotFound: case SocketError.NoData: return -2;
            case SocketError.ConnectionRefused: case SocketError.NetworkUnreachable: case SocketError.HostUnreachable: return -6;
            case SocketError.TimedOut: return -8;
            default: return -1;
        }
    }

    /// <summary>Runs a on the main thread at the next frame, unless this view is gone or its load was stopped.</summary>
    void Post(CancellationToken token, Action a) =>
        Engine.s_mainQueue.Enqueue(() => { if (this != null && !token.IsCancellationRequested) a(); });

    /// <summary>
    /// Gives the text last loaded exactly as it arrived, while the plug-in reads the live document
    /// through JavaScript and so also shows what the page's scripts changed.
    /// </summary>
    public void GetHTMLContent(Action<string> handler) => Post(CancellationToken.None, () => handler?.Invoke(m_html));

    // ---- showing ---------------------------------------------------------------------------------------
    public bool Show(bool fade = false, UniWebViewTransitionEdge edge = UniWebViewTransitionEdge.None, float duration = 0.4f, Action completionHandler = null) =>
        Transit(true, fade || edge != UniWebViewTransitionEdge.None ? duration : 0f, completionHandler);

    public bool Hide(bool fade = false, UniWebViewTransitionEdge edge = UniWebViewTransitionEdge.None, float duration = 0.4f, Action completionHandler = null) =>
        Transit(false, fade || edge != UniWebViewTransitionEdge.None ? duration : 0f, completionHandler);

    /// <summary>
    /// Always reports success, and the edge only decides whether the duration is waited out, with
    /// no slide or fade as in the plug-in.
    /// </summary>
    bool Transit(bool show, float duration, Action completionHandler)
    {
        m_showing = show;
        StartCoroutine(After(duration, completionHandler));
        return true;
    }

    /// <summary>
    /// Frame jumps to the new rectangle only after delay plus duration, whereas the plug-in moves
    /// the view gradually over the duration.
    /// </summary>
    public bool AnimateTo(Rect frame, float duration, float delay = 0f, Action completionHandler = null)
    {
        StartCoroutine(After(delay + duration, () =>
        {
            Frame = frame;
            completionHandler?.Invoke();
        }));
        return true;
    }

    IEnumerator After(float seconds, Action a)
    {
        if (seconds > 0f) yield return new WaitForSeconds(seconds);
        a?.Invoke();
    }

    // ---- scripts and messages --------------------------------------------------------------------------
    public void AddJavaScript(string jsString, Action<UniWebViewNativeResultPayload> completionHandler = null) => NoScript(completionHandler);
    public void EvaluateJavaScript(string jsString, Action<UniWebViewNativeResultPayload> completionHandler = null) => NoScript(completionHandler);

    void NoScript(Action<UniWebViewNativeResultPayload> completionHandler)
    {
        var payload = new UniWebViewNativeResultPayload { identifier = Guid.NewGuid().ToString(), resultCode = "-1", data = "no JavaScript engine" };
        Post(CancellationToken.None, () => completionHandler?.Invoke(payload));
    }

    public void AddUrlScheme(string scheme)
    {
        if (!m_schemes.Contains(scheme)) m_schemes.Add(scheme);
    }
    public void RemoveUrlScheme(string scheme) => m_schemes.Remove(scheme);

    // ---- request settings and cookies ------------------------------------------------------------------
    public void SetHeaderField(string key, string value)
    {
        if (value == null) m_headers.Remove(key);
        else m_headers[key] = value;
    }
    public void SetUserAgent(string agent) => m_userAgent = agent;
    public string GetUserAgent() => m_userAgent;

    /// <summary>
    /// skipEncoding is ignored and the URL goes to new Uri as given, which throws
    /// UriFormatException unless it is absolute and well formed, while the plug-in encodes the URL
    /// first unless skipEncoding is set.
    /// </summary>
    public static void SetCookie(string url, string cookie, bool skipEncoding = false) => s_cookies.SetCookies(new Uri(url), cookie);
    /// <summary>
    /// The same goes for the URL here: skipEncoding is ignored and new Uri gets the string
    /// unencoded.
    /// </summary>
    public static string GetCookie(string url, string key, bool skipEncoding = false) => s_cookies.GetCookies(new Uri(url))[key]?.Value ?? "";
    public static void ClearCookies() => s_cookies = new CookieContainer();
    // No cache and no HTTP authentication are kept, so there is nothing to clear.
    public void CleanCache() { }
    public static void ClearHttpAuthUsernamePassword(string host, string realm) { }

    /// <summary>
    /// These flags are only stored and nothing here reads them, while in the plug-in they change
    /// how web views behave.
    /// </summary>
    public static void SetAllowAutoPlay(bool flag) => s_options["AllowAutoPlay"] = flag;
    public static void SetAllowInlinePlay(bool flag) => s_options["AllowInlinePlay"] = flag;
    public static void SetAllowUniversalAccessFromFileURLs(bool flag) => s_options["AllowUniversalAccessFromFileURLs"] = flag;
    public static void SetJavaScriptEnabled(bool enabled) => s_options["JavaScriptEnabled"] = enabled;
    public static void SetAllowJavaScriptOpenWindow(bool flag) => s_options["AllowJavaScriptOpenWindow"] = flag;
    public static void SetWebContentsDebuggingEnabled(bool enabled) => s_options["WebContentsDebuggingEnabled"] = enabled;

    // ---- display settings, kept only -------------------------------------------------------------------
    public void SetOpenLinksInExternalBrowser(bool flag) => m_settings["OpenLinksInExternalBrowser"] = flag;
    /// <summary>
    /// HttpClient here still checks certificates for every domain, so, unlike in the plug-in, an
    /// entry here lets no load with a certificate error through.
    /// </summary>
    public void AddSslExceptionDomain(string domain) => m_settings["SslException:" + domain] = true;
    public void RemoveSslExceptionDomain(string domain) => m_settings.Remove("SslException:" + domain);
    public void AddPermissionTrustDomain(string domain) => m_settings["PermissionTrust:" + domain] = true;
    public void RemovePermissionTrustDomain(string domain) => m_settings.Remove("PermissionTrust:" + domain);
    public void SetContentInsetAdjustmentBehavior(UniWebViewContentInsetAdjustmentBehavior behavior) => m_settings["ContentInset"] = behavior;
    public void SetShowSpinnerWhileLoading(bool flag) => m_settings["ShowSpinner"] = flag;
    public void SetSpinnerText(string text) => m_settings["SpinnerText"] = text;
    public void SetHorizontalScrollBarEnabled(bool enabled) => m_settings["HorizontalScrollBar"] = enabled;
    public void SetVerticalScrollBarEnabled(bool enabled) => m_settings["VerticalScrollBar"] = enabled;
    public void SetBouncesEnabled(bool enabled) => m_settings["Bounces"] = enabled;
    public void SetZoomEnabled(bool enabled) => m_settings["Zoom"] = enabled;
    public void SetBackButtonEnabled(bool enabled) => m_settings["BackButton"] = enabled;
    public void SetUseWideViewPort(bool flag) => m_settings["WideViewPort"] = flag;
    public void SetLoadWithOverviewMode(bool flag) => m_settings["OverviewMode"] = flag;
    public void SetShowToolbar(bool show, bool animated = false, bool onTop = true, bool adjustInset = false) => m_settings["Toolbar"] = show ? (onTop ? "top" : "bottom") : "none";
    public void SetToolbarDoneButtonText(string text) => m_settings["ToolbarDone"] = text;
    public void SetToolbarGoBackButtonText(string text) => m_settings["ToolbarGoBack"] = text;
    public void SetToolbarGoForwardButtonText(string text) => m_settings["ToolbarGoForward"] = text;
    public void SetToolbarTintColor(Color color) => m_settings["ToolbarTint"] = color;
    public void SetToolbarTextColor(Color color) => m_settings["ToolbarText"] = color;
    public void SetShowToolbarNavigationButtons(bool show) => m_settings["ToolbarNavigation"] = show;
    public void SetUserInteractionEnabled(bool enabled) => m_settings["UserInteraction"] = enabled;
    public void SetWindowUserResizeEnabled(bool enabled) => m_settings["WindowResize"] = enabled;
    public void SetAllowBackForwardNavigationGestures(bool flag) => m_settings["NavigationGestures"] = flag;
    public void SetAllowFileAccessFromFileURLs(bool flag) => m_settings["FileAccessFromFileURLs"] = flag;
    public void SetAllowHTTPAuthPopUpWindow(bool flag) => m_settings["HTTPAuthPopUp"] = flag;
    public void SetCalloutEnabled(bool enabled) => m_settings["Callout"] = enabled;
    public void SetSupportMultipleWindows(bool enabled) => m_settings["MultipleWindows"] = enabled;
    public void SetDefaultFontSize(int size) => m_settings["DefaultFontSize"] = size;
    public void SetDragInteractionEnabled(bool enabled) => m_settings["DragInteraction"] = enabled;
    public void ScrollTo(int x, int y, bool animated) => m_settings["Scroll"] = new Vector2(x, y);
    // There is no printer.
    public void Print() { }

    void OnDestroy() => Stop();
}
