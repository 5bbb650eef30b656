using System;
using System.IO;
using System.Linq;
using LuaInterface;
using StandIn.Android;
using StandIn.Server;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>Each group of CommonTool, WWWDownloader, ScreenAdapt, DelayDestoryObject and the launch UI, called from Lua through its wrap.</summary>
    public class CommonToolLuaTests : TestEnv
    {
        readonly LuaState _lua = new LuaState();

        public CommonToolLuaTests()
        {
            _lua.Start();
            DelayDestoryObjectWrap.Register(_lua);
            ScreenAdaptWrap.Register(_lua);
            InitUIControllerWrap.Register(_lua);
            InitUILaunchWrap.Register(_lua);
            Game_CommonTool_TextureRotateTypeWrap.Register(_lua);
            Game_WWWDownloaderWrap.Register(_lua);
            UnityEngine_AudioTypeWrap.Register(_lua);
        }

        /// <summary>A served folder with cdn/notice.txt, cdn/data.json and cdn/beep.wav (100 samples, 8 kHz mono).</summary>
        public static string MakeWww()
        {
            string www = Path.Combine(Path.GetTempPath(), "game-www-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(www, "cdn"));
            File.WriteAllText(Path.Combine(www, "cdn", "notice.txt"), "公告 v1");
            File.WriteAllText(Path.Combine(www, "cdn", "data.json"), "{\"a\":1}");
            var wav = new MemoryStream();
            var w = new BinaryWriter(wav);
            w.Write("RIFF".ToCharArray()); w.Write(36 + 200); w.Write("WAVEfmt ".ToCharArray());
            w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
            w.Write("data".ToCharArray()); w.Write(200);
            for (int i = 0; i < 100; i++) w.Write((short)(i == 0 ? 16384 : 0));
            File.WriteAllBytes(Path.Combine(www, "cdn", "beep.wav"), wav.ToArray());
            return www;
        }

        public override void Dispose()
        {
            _lua.Dispose();
            base.Dispose();
        }

        object[] Run(string chunk) => _lua.DoString(chunk);

        string Error(string chunk) => Assert.Throws<LuaException>(() => _lua.DoString(chunk)).Message;

        [Fact]
        public void LaunchUI_FromLua_ShowsProgressTipAndKefuButton()
        {
            UnityPlayer.currentActivity = new Activity();
            SceneManager.AddScene("launch", Program.BuildLaunchScene);
            SceneManager.AddScene("TestMain", Program.BuildMainScene);
            EngineLoop.Boot("launch");
            Frames(30);
            InitUILaunch ui = InitUIController.Instance.uiLaunch;
            Assert.NotNull(ui);

            object[] r = Run(@"
                local c = InitUIController.Instance
                local ui = c.uiLaunch
                ui.FalseHttpProgress = 0.3
                ui:SetProgess(0.5, '正在下载')
                ui:SetWaitingBarActive(true)
                ui:SetWaitingTip('请稍候')
                c:SetKefuButtonVisible(true, '下载失败')
                return ui:GetProgress(), ui.showTips, c.kefuButton ~= nil");
            Assert.Equal(0.65, (double)r[0], 3);
            Assert.Equal(true, r[1]);
            Assert.Equal(true, r[2]);
            Assert.Equal("65%", ui.progressText.text);
            Assert.Equal("正在下载", ui.tipText.text);
            Assert.True(ui.waitingBar.activeSelf);
            Assert.Equal("请稍候", ui.waitingTip.text);
            Assert.True(InitUIController.Instance.kefuButton.gameObject.activeSelf);

            Run("InitUIController.Instance:SetLaunchUIActive(false)");
            Assert.False(ui.gameObject.activeSelf);
            Assert.Contains("number expected", Error("InitUIController.Instance.uiLaunch:SetProgess('half')"));
        }

        [Fact]
        public void Network_FromLua_DownloadsFromTheServerStandIn_UnreachableFails()
        {
            string www = MakeWww();
            using (var server = new GameServer(www, GameServer.FreePort()))
            {
                string cdn = server.BaseUrl + "/cdn/";
                var wav = new WWW(cdn + "beep.wav");
                Assert.True(EngineLoop.RunUntil(() => wav.isDone, 10));
                _lua["wav"] = wav;
                _lua["cdn"] = cdn;
                _lua["server"] = server.BaseUrl;
                _lua["dead"] = "http://127.0.0.1:" + GameServer.FreePort() + "/cdn/notice.txt";
                Run(@"
                    text = WWWDownloader.HttpDownload(cdn .. 'notice.txt')
                    json = WWWDownloader.GetJsonStr(cdn .. 'data.json')
                    missing = WWWDownloader.HttpDownload(cdn .. 'none.txt')
                    WWWDownloader.AddDownload(cdn .. 'notice.txt', function(ok, s) gotOk, got = ok, s end)
                    WWWDownloader.AddDownload(cdn .. 'notice.txt', function(ok, s) savedOk, saved = ok, s end, true)
                    WWWDownloader.AddDownload(dead, function(ok, s) failedOk, failed = ok, s end)
                    WWWDownloader.WWWUploadLog(server .. '/log/upload', 'crash at 12:00')
                    clip = WWWDownloader.WWWGetAudio(wav, AudioType.WAV)
                    isUrl = WWWDownloader.IsUrl(cdn) and not WWWDownloader.IsUrl('notice.txt')
                    plain = WWWDownloader.DecodeBase64('54mM5bGA')");
                Assert.True(EngineLoop.RunUntil(() => _lua["got"] != null && _lua["saved"] != null && _lua["failed"] != null
                    && Directory.Exists(Path.Combine(www, "logs")), 10));

                Assert.Equal("公告 v1", _lua["text"]);
                Assert.Equal("{\"a\":1}", _lua["json"]);
                Assert.Equal("", _lua["missing"]);
                Assert.Equal(true, _lua["gotOk"]);
                Assert.Equal("公告 v1", _lua["got"]);
                Assert.Equal(Path.Combine(Persistent, "download", "notice.txt"), _lua["saved"]);
                Assert.Equal("公告 v1", File.ReadAllText((string)_lua["saved"]));
                Assert.Equal(false, _lua["failedOk"]);
                Assert.Contains("Cannot connect", (string)_lua["failed"]);
                var clip = (AudioClip)_lua["clip"];
                Assert.Equal((100, 8000), (clip.samples, clip.frequency));
                var samples = new float[100];
                clip.GetData(samples, 0);
                Assert.Equal(0.5f, samples[0]);
                Assert.Equal(true, _lua["isUrl"]);
                Assert.Equal("牌局", _lua["plain"]);
                Assert.Equal("crash at 12:00", File.ReadAllText(Directory.GetFiles(Path.Combine(www, "logs")).Single()));
                Assert.Contains("Base-64", Error("WWWDownloader.DecodeBase64('%%')"));
            }
            Directory.Delete(www, true);
        }
    }
}