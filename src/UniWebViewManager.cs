using System;
using Core;
using UnityEngine;

/// <summary>
/// Opens web views for Lua: puts a UniWebView on the given object (laid over it when it is a UI
/// element) and hands the page's messages and the load errors to the two callbacks.
/// </summary>
public class UniWebViewManager : Singleton<UniWebViewManager>
{
    public UniWebView CreateUniWebView(GameObject go, Action<UniWebView, UniWebViewMessage> onMessage, Action<UniWebView, int, string> onError)
    {
        UniWebView webView = go.AddComponent<UniWebView>();
        webView.ReferenceRectTransform = go.transform as RectTransform;
        webView.UpdateFrame();
        if (onMessage != null)
        {
            webView.OnMessageReceived += (view, message) => onMessage(view, message);
        }
        if (onError != null)
        {
            webView.OnPageErrorReceived += (view, errorCode, errorMessage) => onError(view, errorCode, errorMessage);
        }
        return webView;
    }
}
