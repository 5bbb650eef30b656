using System.IO;
using StandIn.Server;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Web views opened from Lua through UniWebViewManager, on pages of the server stand-in.</summary>
    public class WebViewTests : TestEnv
    {
        const string WebLua = @"
            log, messages = {}, {}
            function Main() end
            function OpenPage(host, url)
                local view = UniWebViewManager.Instance():CreateUniWebView(host,
                    function(v, message) messages[#messages + 1] = message end,
                    function(v, code, text) log[#log + 1] = 'error ' .. code .. ' ' .. text end)
                view.OnPageFinished = view.OnPageFinished + function(v, status, url) log[#log + 1] = 'finished ' .. status .. ' ' .. url end
                view:Load(url)
                return view
            end
            function Go(view, url) view:Load(url) end
            function Count() return #log end
            function Log() return table.concat(log, ';') end
            function Message(i) return messages[i] end";

        static bool Logged(int n) => EngineLoop.RunUntil(() => System.Convert.ToInt32(Lua("Count")) >= n, 10f);

        [Fact]
        public void WebView_ReportsFinishedWithStatus_ErrorForMissingPage_AndMessages()
        {
            string www = Path.Combine(Persistent, "www");
            Directory.CreateDirectory(Path.Combine(www, "cdn"));
            File.WriteAllText(Path.Combine(www, "cdn", "notice.html"), "<html>notice</html>");
            using (var server = new GameServer(www, GameServer.FreePort()))
            {
                StartGame(WebLua);
                string page = server.BaseUrl + "/cdn/notice.html", missing = server.BaseUrl + "/cdn/missing.html";
                object view = Lua("OpenPage", new GameObject("web", typeof(RectTransform)), page);
                Assert.True(Logged(1));
                Assert.Equal("finished 200 " + page, Lua("Log"));

                Lua("Go", view, missing);
                Assert.True(Logged(3));
                Assert.Equal("finished 200 " + page + ";error 404 Not Found;finished 404 " + missing, Lua("Log"));

                Lua("Go", view, "uniwebview://close?reason=done%21");
                Frames(1);
                var message = (UniWebViewMessage)Lua("Message", 1);
                Assert.Equal("close", message.Path);
                Assert.Equal("done!", message.Args["reason"]);
            }
        }

        [Fact]
        public void WebView_NoServer_ReportsAConnectError()
        {
            StartGame(WebLua);
            Lua("OpenPage", new GameObject("web"), "http://127.0.0.1:" + GameServer.FreePort() + "/");
            Assert.True(Logged(1));
            Assert.StartsWith("error -6 ", (string)Lua("Log"));
        }
    }
}
