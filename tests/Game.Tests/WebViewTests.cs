using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Serves the given pages on 127.0.0.1, 404 for any other path.</summary>
    sealed class PageServer : IDisposable
    {
        readonly HttpListener m_listener = new HttpListener();
        public readonly string Root;

        public PageServer(Dictionary<string, string> pages)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Root = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            m_listener.Prefixes.Add(Root);
            m_listener.Start();
            Task.Run(async () =>
            {
                while (true)
                {
                    HttpListenerContext c;
                    try { c = await m_listener.GetContextAsync(); } catch (Exception) { return; }
                    bool found = pages.TryGetValue(c.Request.Url.AbsolutePath, out string body);
                    c.Response.StatusCode = found ? 200 : 404;
                    byte[] bytes = Encoding.UTF8.GetBytes(found ? body : "no such page");
                    c.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    c.Response.Close();
                }
            });
        }

        public void Dispose() => m_listener.Close();
    }

    public class WebViewTests : TestEnv
    {
        [Fact]
        public void WebView_ReportsFinishedWithStatus_ErrorForMissingPage_AndMessages()
        {
            using (var server = new PageServer(new Dictionary<string, string> { { "/notice.html", "<html>notice</html>" } }))
            {
                var errors = new List<string>();
                var messages = new List<UniWebViewMessage>();
                var host = new GameObject("web", typeof(RectTransform));
                UniWebView view = UniWebViewManager.Instance().CreateUniWebView(host, (v, m) => messages.Add(m), (v, code, text) => errors.Add(code + " " + text));
                var events = new List<string>();
                view.OnPageStarted += (v, url) => events.Add("started " + url);
                view.OnPageFinished += (v, status, url) => events.Add("finished " + status + " " + url);

                view.Load(server.Root + "notice.html");
                Assert.True(EngineLoop.RunUntil(() => events.Count == 2, 10f));
                Assert.Equal(new[] { "started " + server.Root + "notice.html", "finished 200 " + server.Root + "notice.html" }, events);

                view.Load(server.Root + "missing.html");
                Assert.True(EngineLoop.RunUntil(() => events.Count == 4, 10f));
                Assert.Equal(new[] { "404 Not Found" }, errors);
                Assert.Equal("finished 404 " + server.Root + "missing.html", events[3]);

                view.Load("uniwebview://close?reason=done%21");
                Frames(1);
                Assert.Equal("close", messages[0].Path);
                Assert.Equal("done!", messages[0].Args["reason"]);
            }
        }

        [Fact]
        public void WebView_NoServer_ReportsAConnectError()
        {
            var errors = new List<int>();
            UniWebView view = UniWebViewManager.Instance().CreateUniWebView(new GameObject("web"), null, (v, code, text) => errors.Add(code));
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            view.Load("http://127.0.0.1:" + port + "/");
            Assert.True(EngineLoop.RunUntil(() => errors.Count == 1, 10f));
            Assert.Equal(-6, errors[0]);
        }
    }
}
