/*
 * Checks that a web view created from Lua loads a page served by a local GameServer and that its
 * page-finished event reaches Lua. The script's callbacks append entries to a log table, and the
 * test polls the log's length until an entry appears.
 */
using System.IO;
using StandIn.Server;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Web views opened from Lua through UniWebViewManager, on pages of the server stand-in.</summary>
    public class WebViewTests : TestEnv
    {
        /// <summary>
        /// OpenPage adds a Lua function to the OnPageFinished delegate, so each finished load
        /// appends "finished status url" to the log, while load errors append "error code text".
        /// </summary>
        const string WebLua = @"
            log = {}
            function Main() end
            function OpenPage(host, url)
                local view = UniWebViewManager.Instance():CreateUniWebView(host,
                    function(v, message) end,
                    function(v, code, text) log[#log + 1] = 'error ' .. code .. ' ' .. text end)
                view.OnPageFinished = view.OnPageFinished + function(v, status, url) log[#log + 1] = 'finished ' .. status .. ' ' .. url end
                view:Load(url)
                return view
            end
            function Count() return #log end
            function Log() return table.concat(log, ';') end";

        [Fact]
        public void WebView_OpensAPageOfTheServer_AndReportsFinishedToLua()
        {
            string www = Path.Combine(Persistent, "www");
            Directory.CreateDirectory(Path.Combine(www, "cdn"));
            File.WriteAllText(Path.Combine(www, "cdn", "notice.html"), "<html>notice</html>");
            using (var server = new GameServer(www, GameServer.FreePort()))
            {
                StartGame(WebLua);
                string page = server.BaseUrl + "/cdn/notice.html";
                Lua("OpenPage", new GameObject("web", typeof(RectTransform)), page);
                // RunUntil polls Count through the engine loop and stops after 10 seconds.
                Assert.True(EngineLoop.RunUntil(() => System.Convert.ToInt32(Lua("Count")) >= 1, 10f));
                // The whole log must be the single finished entry, with status 200 and the exact
                // URL, and no error entry.
                Assert.Equal("finished 200 " + page, Lua("Log"));
            }
        }
    }
}
