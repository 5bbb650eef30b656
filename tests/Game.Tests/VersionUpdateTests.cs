/*
 * Runs the program's real launch and main scenes against a local HTTP server that serves files
 * from a temporary folder made for each test. It checks the version check, the hot update from the
 * CDN folder, the forced package update, the customer-service panel and the launch config. The
 * constructor copies the assets, points the Lua config at the server's free port, copies the
 * sample web files and hooks the engine log, and Dispose undoes these steps. Each test writes
 * versions.json and CDN files, starts the server with Serve (some leave it down), boots the scenes
 * and ticks the engine with Until. It then checks the server's recorded requests, log lines,
 * preference files and files under HotFixRes.
 */
using System;
using System.Collections.Generic;
using Stopwatch = System.Diagnostics.Stopwatch;
using System.IO;
using System.Linq;
using System.Threading;
using Core;
using StandIn.Android;
using StandIn.Server;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    /// <summary>The version check, hot update and package update, against the server stand-in on a free port.</summary>
    public class VersionUpdateTests : TestEnv
    {
        /// <summary>
        /// xUnit creates one instance per test, so each test gets its own port and web folder.
        /// </summary>
        readonly int _port = GameServer.FreePort();
        readonly string _www = Path.Combine(Path.GetTempPath(), "game-www-" + Guid.NewGuid().ToString("N"));
        readonly List<string> _log = new List<string>();
        GameServer _server;

        public VersionUpdateTests()
        {
            string assets = CopyAssets();
            string cfg = Path.Combine(assets, "StreamingAssets/HotFixRes/lua/z_global/CommonConfig.lua");
            File.WriteAllText(cfg, File.ReadAllText(cfg).Replace("127.0.0.1:18080", "127.0.0.1:" + _port));
            string sample = Path.Combine(Path.GetDirectoryName(RepoAssets), "stubs/Server/www");
            // The sample files are copied rather than served in place because tests rewrite
            // versions.json and add CDN files in this folder.
            foreach (string f in Directory.GetFiles(sample))
            {
                Directory.CreateDirectory(_www);
                File.Copy(f, Path.Combine(_www, Path.GetFileName(f)));
            }
            // Resets shared state the tests read: the current activity, and the list of apks
            // handed to the installer.
            UnityPlayer.currentActivity = new Activity();
            InstallUtil.Installed.Clear();
            // The collected messages are how tests detect that the game started and count failed
            // requests.
            Application.logMessageReceived += OnLog;
        }

        public override void Dispose()
        {
            Application.logMessageReceived -= OnLog;
            // Reachability is global, and one test switches it to mobile data, so it is restored
            // here.
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            _server?.Dispose();
            base.Dispose();
            Directory.Delete(_www, true);
        }

        /// <summary>
        /// Locked because the log handler appends to the list while the test reads or clears it.
        /// </summary>
        void OnLog(string message, string stack, LogType type) { lock (_log) _log.Add(message); }
        int Logged(string part) { lock (_log) return _log.Count(m => m.Contains(part)); }

        void Serve() => _server = new GameServer(_www, _port);
        /// <summary>
        /// Matches substrings of the recorded request lines, which have the form "GET /path?query".
        /// </summary>
        string[] Seen(string part) => _server.RequestsSeen().Where(r => r.Contains(part)).ToArray();

        /// <summary>
        /// The server's version list is wrapped with audit 0, and each test passes its entries as
        /// raw JSON.
        /// </summary>
        void Versions(string versionsJson) => File.WriteAllText(Path.Combine(_www, "versions.json"), "{\"audit\":0,\"versions\":[" + versionsJson + "]}");

        void CdnFile(string rel, string text)
        {
            string f = Path.Combine(_www, "cdn", rel);
            Directory.CreateDirectory(Path.GetDirectoryName(f));
            File.WriteAllText(f, text);
        }

        /// <summary>
        /// Preferences are stored as one file per key under cachePlayerPres/temp_pres; this reads a
        /// value back as raw text.
        /// </summary>
        string Pref(string name) => File.ReadAllText(Path.Combine(Persistent, "cachePlayerPres/temp_pres", name));
        string Hot(string rel) => Path.Combine(Persistent, "HotFixRes", rel);

        /// <summary>
        /// Unlike UnzipTests.Boot, this registers the program's real main scene, which holds the
        /// version check, and runs no frames; Until does that.
        /// </summary>
        static void Boot()
        {
            SceneManager.AddScene("launch", Program.BuildLaunchScene);
            SceneManager.AddScene("TestMain", Program.BuildMainScene);
            EngineLoop.Boot("launch");
        }

        /// <summary>Frames of 0.1 s of game time each, in real time, until done or 20 s have passed.</summary>
        static bool Until(Func<bool> done)
        {
            // The 20 s limit is measured in real time, so a stuck worker fails the test after
            // about 20 s; the 2 ms sleeps give the server and workers time between ticks.
            var clock = Stopwatch.StartNew();
            while (!done() && clock.Elapsed.TotalSeconds < 20)
            {
                EngineLoop.Tick(0.1f);
                Thread.Sleep(2);
            }
            return done();
        }

        /// <summary>
        /// The game counts as started once GameControl.StartGame has been logged.
        /// </summary>
        bool Started() => Logged("GameControl.StartGame") > 0;
        /// <summary>
        /// Inactive children are searched too, so the popup is found even while it is hidden.
        /// </summary>
        static PopUpInHall Popup => GameObject.Find("Canvas").GetComponentInChildren<PopUpInHall>(true);
        static bool Showing(string text) => PopUpInHall.IsShowing && Popup.content.text == text;

        [Fact]
        public void NothingToUpdate_ReportsToPackageManager_AndStartsGame()
        {
            // ShowID is kept in the file-backed preference store; 42 must appear in both the
            // version request and the report.
            FileUtils.writeString(Path.Combine(Persistent, "cachePlayerPres/temp_pres/ShowID"), "42");
            Serve();
            Boot();

            Assert.True(Until(Started));
            // ShowID is read from the same store for the version check as for the report.
            Assert.Single(Seen("GET /version/list?version=1.1.0&showID=42&AdCode=1"));
            // The report carries the current version, product id 9999 and the ShowID as a string.
            Assert.Contains("\"cur_version\":\"1.1.0\",\"product_id\":9999,\"show_id\":\"42\"", Seen("POST /package/report").Single());
            Assert.Empty(Seen("/cdn/"));
            // The version response is saved as the LoadVersionData preference.
            Assert.Contains("\"code\":1", Pref("LoadVersionData"));
            Assert.True(InitUIController.Instance.uiLaunch.GetProgress() > 0);
        }

        [Fact]
        public void HotUpdate_FetchesChangedFilesOnly_DeletesRemoved_AndNextStartHasNothingToDo()
        {
            // 1.1.1 is newer than the installed 1.1.0, and its updatetime 77 is appended as ?t=77
            // to each CDN file request.
            Versions("{\"version\":\"1.1.0\"},{\"version\":\"1.1.1\",\"updatetime\":\"77\"}");
            CdnFile("1001/1.1.1/HotFixRes/lua/same.lua", "same");
            CdnFile("1001/1.1.1/HotFixRes/lua/changed.lua", "v2");
            CdnFile("1001/1.1.1/HotFixRes/lua/new.lua", "new");
            // Not a first start after install, which would clear HotFixRes.
            FileUtils.writeString(Path.Combine(Persistent, "version.txt"), Singleton<GlobalConfig>.Instance().app_identity_id.ToString());
            FileUtils.writeString(Hot("lua/same.lua"), "same");
            FileUtils.writeString(Hot("lua/gone.lua"), "gone");
            // In the local list, same.lua matches the server's md5 and is skipped, and changed.lua
            // has the md5 of "v1", so it is fetched again as "v2". gone.lua is expected to be
            // deleted, and new.lua, which is absent here, is fetched.
            FileUtils.writeString(Hot("res_list_common.txt"), "{\"games\":[{\"name\":\"common\",\"res_list\":[" +
                "{\"path\":\"lua/same.lua\",\"md5\":\"" + CommonTool.md5("same") + "\"}," +
                "{\"path\":\"lua/changed.lua\",\"md5\":\"" + CommonTool.md5("v1") + "\"}," +
                "{\"path\":\"lua/gone.lua\",\"md5\":\"" + CommonTool.md5("gone") + "\"}]}]}");
            Serve();
            Boot();

            Assert.True(Until(Started));
            // The path is the second space-separated part of a request line; Distinct drops
            // repeated requests, and OrderBy makes the comparison independent of download order.
            string[] fetched = Seen("GET /cdn/1001/1.1.1/HotFixRes/lua/").Select(r => r.Split(' ')[1]).Distinct().OrderBy(r => r).ToArray();
            Assert.Equal(new[] { "/cdn/1001/1.1.1/HotFixRes/lua/changed.lua?t=77", "/cdn/1001/1.1.1/HotFixRes/lua/new.lua?t=77" }, fetched);
            Assert.Equal("v2", File.ReadAllText(Hot("lua/changed.lua")));
            Assert.Equal("new", File.ReadAllText(Hot("lua/new.lua")));
            Assert.False(File.Exists(Hot("lua/gone.lua")));
            // After the update, the installed list holds exactly the three files of 1.1.1, in path
            // order.
            ResListJson installed = JsonUtility.FromJson<ResListJson>(File.ReadAllText(Hot("res_list_common.txt")));
            Assert.Equal(new[] { "lua/changed.lua", "lua/new.lua", "lua/same.lua" }, installed.games.Single().res_list.Select(i => i.path).ToArray());
            Assert.Equal("1.1.1", Pref("curVersion"));
            Assert.Contains("\"cur_version\":\"1.1.1\"", Seen("POST /package/report").Single());
            Assert.Equal(1f, InitUIController.Instance.uiLaunch.GetProgress());

            // The engine, requests and log are reset, so the second start is measured on its own.
            EngineLoop.Reset();
            _server.Requests.Clear();
            lock (_log) _log.Clear();
            Boot();
            Assert.True(Until(Started));
            // The version check now sends 1.1.1, and no CDN file is fetched.
            Assert.Single(Seen("GET /version/list?version=1.1.1&"));
            Assert.Empty(Seen("/cdn/"));

            // One-key repair deletes the files, and the next start downloads the whole version again.
            InitUIController.Instance.kefuButton.onekeySave.onClick.Invoke();
            EngineLoop.Reset();
            _server.Requests.Clear();
            lock (_log) _log.Clear();
            Boot();
            Assert.True(Until(Started));
            // Because repair deleted HotFixRes, the third start fetched the whole version,
            // including same.lua, which the first start skipped.
            Assert.Equal("v2", File.ReadAllText(Hot("lua/changed.lua")));
            Assert.Equal("same", File.ReadAllText(Hot("lua/same.lua")));
        }

        [Fact]
        public void ForcedPackageUpdate_OnMobileData_ShowsSize_DownloadsAndHandsToInstaller()
        {
            // A newer version with an apk path, and a 100000-byte apk on the CDN.
            Versions("{\"version\":\"1.2.0\",\"apk\":\"apk/game.apk\"}");
            CdnFile("apk/game.apk", new string('p', 100000));
            // On mobile data the update asks first and shows the size: 100000 / 1024 = 97.656…,
            // shown as 97.66KB.
            Application.internetReachability = NetworkReachability.ReachableViaCarrierDataNetwork;
            Serve();
            Boot();

            Assert.True(Until(() => Showing("发现新版本\n立即下载（约97.66KB)")));
            // The left button confirms the download here; on the next popup it confirms the
            // install.
            Popup.leftButton.onClick.Invoke();
            Assert.True(Until(() => Showing("新版本已准备好，\n立即安装吧！")));
            Popup.leftButton.onClick.Invoke();

            // The apk is saved in persistent data under the md5 of its full URL.
            string apk = Path.Combine(Persistent, CommonTool.md5("http://127.0.0.1:" + _port + "/cdn/apk/game.apk") + ".apk");
            Assert.Equal(new[] { apk }, InstallUtil.Installed);
            Assert.Equal(100000, new FileInfo(apk).Length);
            Assert.False(Started());
        }

        [Fact]
        public void NoBigVersionOnServer_GoesOnToStart()
        {
            // The only listed version is older than the current 1.1.0, so nothing is updated.
            Versions("{\"version\":\"1.0.5\"}");
            Serve();
            Boot();
            Assert.True(Until(Started));
        }

        [Fact]
        public void ServerDown_OnFirstStart_RetriesThenAsks_AndRetryKeepsLuaCallback()
        {
            // No server is started, so every version request fails.
            Boot();
            Assert.True(Until(() => Showing("获取版本信息失败\n(网络连接异常)")));
            // Four failed requests are logged before the popup appears, and the customer-service
            // button is shown.
            Assert.Equal(4, Logged("GetRequest failed"));
            Assert.True(InitUIController.Instance.kefuButton.gameObject.activeSelf);

            bool called = false;
            // A direct GetVersion call with a callback fails a fifth time while the server is
            // down; after the server starts, the popup's retry must still run that callback.
            CyletiaVersionUpdate.Instance.GetVersion(() => called = true);
            Assert.True(Until(() => Logged("GetRequest failed") == 5));
            Serve();
            Popup.leftButton.onClick.Invoke();
            Assert.True(Until(Started));
            Assert.True(called);
        }

        [Fact]
        public void ServerDown_AfterFirstStart_GoesOnWithoutUpdate()
        {
            // With isFirstIn set to "false", a failed version check does not stop the game from
            // starting.
            PlayerPrefs.SetString("isFirstIn", "false");
            Boot();
            Assert.True(Until(Started));
            // HotUrl still points at the configured CDN on this test's port, and three failed
            // posts are logged.
            Assert.Equal("http://127.0.0.1:" + _port + "/cdn", GlobalVar.HotUrl);
            Assert.Equal(3, Logged("PostRequest failed"));
        }

        [Fact]
        public void StartDownResWithJsonList_ReportsProgressThenSuccess_AndErrorForMissingFile()
        {
            CdnFile("1001/1.1.1/HotFixRes/x/a.txt", "a");
            CdnFile("1001/1.1.1/HotFixRes/x/b.txt", "b");
            Serve();
            Boot();
            Assert.True(Until(Started));
            // A stale file that the second list below names for deletion.
            FileUtils.writeString(Hot("old.txt"), "old");

            var states = new List<HOT_UPDATE_STATE>();
            var progress = new List<float>();
            // The first JSON array lists files to fetch from the version's CDN folder, and the
            // second lists files to delete under HotFixRes.
            HotUpdateManager.Instance.StartDownResWithJsonList("[\"x/a.txt\",\"x/b.txt\"]", "[\"old.txt\"]", "1.1.1", (s, p) => { states.Add(s); progress.Add(p); });
            Assert.True(Until(() => states.Contains(HOT_UPDATE_STATE.SUCCESS)));
            // Two files give three DOWNLOADING reports, then SUCCESS.
            Assert.Equal(new[] { HOT_UPDATE_STATE.DOWNLOADING, HOT_UPDATE_STATE.DOWNLOADING, HOT_UPDATE_STATE.DOWNLOADING, HOT_UPDATE_STATE.SUCCESS }, states);
            // OrderBy is a stable sort, so equality means the progress never went down.
            Assert.Equal(progress.OrderBy(p => p), progress);
            Assert.Equal("b", File.ReadAllText(Hot("x/b.txt")));
            Assert.False(File.Exists(Hot("old.txt")));

            states.Clear();
            // A file the server lacks ends in ERROR, and SUCCESS is never reported.
            HotUpdateManager.Instance.StartDownResWithJsonList("[\"x/missing.txt\"]", "[]", "1.1.1", (s, p) => states.Add(s));
            Assert.True(Until(() => states.Contains(HOT_UPDATE_STATE.ERROR)));
            Assert.DoesNotContain(HOT_UPDATE_STATE.SUCCESS, states);
        }

        [Fact]
        public void CustomerServicePanel_ShowsVersion_SendsTheLog_AndOneKeyRepairDeletesHotFixRes()
        {
            Serve();
            Boot();
            Assert.True(Until(Started));
            InitUIKefuButton panel = InitUIController.Instance.kefuButton;
            // After a normal start the panel stays hidden but already shows the current version.
            Assert.False(panel.gameObject.activeSelf);
            Assert.Equal("版本号：1.1.0", panel.version.text);

            InitUIController.Instance.SetKefuButtonVisible(true);
            panel.btnService.onClick.Invoke();
            // The service button stays disabled while the log is sent, and is enabled again once
            // the server has stored the log under logs.
            Assert.False(panel.btnService.interactable);
            string logs = Path.Combine(_www, "logs");
            Assert.True(Until(() => Directory.Exists(logs) && panel.btnService.interactable));
            string log = File.ReadAllText(Directory.GetFiles(logs).Single());
            // The uploaded log begins with a product id line and includes earlier log output.
            Assert.StartsWith("product_id:9999\n", log);
            Assert.Contains("GameControl.StartGame", log);

            FileUtils.writeString(Hot("lua/x.lua"), "x");
            // One-key repair removes the whole HotFixRes folder.
            panel.onekeySave.onClick.Invoke();
            Assert.False(Directory.Exists(Path.Combine(Persistent, "HotFixRes")));
        }

        [Fact]
        public void LaunchConfig_PostsToTheConfiguredServer()
        {
            Serve();
            // No scene is booted here; Until's ticks drive the request.
            LaunchConfigManager.Instance.GetConfigInfo();
            Assert.True(Until(() => Logged("\"code\":1") > 0));
            Assert.Contains("\"product_id\":9999", Seen("POST /v1/app/load").Single());
            // The text chengdumajiang must appear in exactly one log message.
            Assert.Equal(1, Logged("chengdumajiang"));
        }
    }
}
