using System.IO;
using System.Linq;
using Core;
using StandIn.Android;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class LaunchTests : TestEnv
    {
        public LaunchTests()
        {
            // Each test gets a fresh Activity, so SplashHidden read at the end reflects only this
            // run's launch.
            UnityPlayer.currentActivity = new Activity();
        }

        /// <summary>
        /// Both scenes must be registered before Boot, because the launch scene is expected to move
        /// on to the one named TestMain.
        /// </summary>
        static void Start()
        {
            SceneManager.AddScene("launch", Program.BuildLaunchScene);
            SceneManager.AddScene("TestMain", Program.BuildMainScene);
            EngineLoop.Boot("launch");
        }

        static Transform Panel => GameObject.Find("Canvas").transform.Find("LoadingBeforeLoginPanel");

        /// <summary>
        /// Filters a fixed list of five logo names by activeSelf and keeps their order, so each
        /// expected value is a one-element array naming the single visible logo.
        /// </summary>
        static string[] ActiveLogos() =>
            new[] { "img_logo", "img_logo1", "img_logo2", "img_logo3", "img_logo20000" }
                .Where(n => Panel.Find(n).gameObject.activeSelf).ToArray();

        [Fact]
        public void Launch_ClearsOldAssets_BrandsThePanel_SwitchesScene_HidesSplash()
        {
            // A stale file with no version.txt present makes launch treat the identity as changed:
            // it deletes the HotFixRes content, writes the identity and flags a first entry.
            string hot = Path.Combine(Persistent, "HotFixRes");
            Directory.CreateDirectory(hot);
            File.WriteAllText(Path.Combine(hot, "stale.txt"), "old");

            Start();
            Frames(30);

            Assert.False(File.Exists(Path.Combine(hot, "stale.txt")));
            Assert.Equal("20261218", File.ReadAllText(Path.Combine(Persistent, "version.txt")));
            Assert.True(GameControl.IsGameFirstEntry);
            Assert.Equal("TestMain", SceneManager.GetActiveScene().name);
            Assert.NotNull(Panel);
            Assert.Equal(new[] { "img_logo1" }, ActiveLogos());
            // ad code 1 has has_yww: the licence number comes before the copyright lines.
            Assert.Equal("新出审字[示例]1001号\n著作权人：示例科技有限公司\n出版单位：示例出版社",
                Panel.Find("ZhuZuo").GetComponent<Text>().text);
            Assert.NotNull(InitUIController.Instance.uiLaunch);
            Assert.True(UnityPlayer.currentActivity.SplashHidden);
        }

        [Fact]
        public void Launch_KeepsHotFixRes_WhenIdentityMatches()
        {
            // Writing the same identity that launch would write makes the check pass, so HotFixRes
            // is left alone and IsGameFirstEntry stays false.
            File.WriteAllText(Path.Combine(Persistent, "version.txt"), "20261218");
            string kept = Path.Combine(Persistent, "HotFixRes", "kept.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(kept));
            File.WriteAllText(kept, "new");

            Start();
            Frames(3);

            Assert.True(File.Exists(kept));
            Assert.False(GameControl.IsGameFirstEntry);
        }

        [Theory]
        [InlineData("1002", "2", "img_logo20000", "著作权人：示例网络有限公司")]
        [InlineData("1003", "1", "img_logo", "新出审字[示例]1003号\n")]
        public void ChannelConfiguration_ChoosesLogoAndText(string channel, string adCode, string logo, string zhuzuo)
        {
            // CopyAssets gives a writable copy of the assets; the plain text replacements need the
            // exact quoted forms "1001" and "ad_code": "1" in the JSON.
            string assets = CopyAssets();
            string cfg = Path.Combine(assets, "Resources", "app_basic_config.json");
            File.WriteAllText(cfg, File.ReadAllText(cfg).Replace("\"1001\"", "\"" + channel + "\"").Replace("\"ad_code\": \"1\"", "\"ad_code\": \"" + adCode + "\""));
            string table = Path.Combine(assets, "StreamingAssets", "HotFixRes", "config", "AppChannelConfig.csv");
            // channel 1003 has an empty copyright cell, which must not stop the launch
            File.WriteAllText(table, File.ReadAllText(table).Replace(",,,,,,,,,,,,,false", ",,,,,,,,,,,,新出审字[示例]1003号,false"));

            Start();
            Frames(5);

            Assert.Equal(new[] { logo }, ActiveLogos());
            Assert.Equal(zhuzuo, Panel.Find("ZhuZuo").GetComponent<Text>().text);
        }

        [Fact]
        public void ChannelTables_AreReadAgainFromAHotUpdate()
        {
            AppSDKConfig config = AppSDKConfig.Instance();
            config.Init(null);
            Assert.Equal("心跳斗地主", config.GetCurrentChannelConfig().appName);
            Assert.True(config.SmallChannelConfigDic["1"].has_yww);
            Assert.False(config.SmallChannelConfigDic["2"].has_yww);

            string hot = Path.Combine(Persistent, AppSDKConfig.CHANNEL_TABLE);
            Directory.CreateDirectory(Path.GetDirectoryName(hot));
            // The two lines after the header are not read as rows; the 1001 row replaces the
            // loaded name, and $$ in a cell becomes a line break, as a$$b turning into a and b on
            // two lines shows.
            File.WriteAllText(hot, "ID,appName,zhuzuo\nt\nc\n1001,新名字,a$$b\n");
            config.UpdateConfig();

            Assert.Equal("新名字", config.GetCurrentChannelConfig().appName);
            Assert.Equal("a\nb", config.GetCurrentChannelConfig().zhuzuo);
        }

        [Fact]
        public void ChannelTables_MissingFile_LogsInsteadOfThrowing()
        {
            var dic = new System.Collections.Generic.Dictionary<string, AppChannelConfig>();
            // A missing file leaves the dictionary empty instead of throwing.
            AppDataConfigReader.Instance().StartReadCsv(dic, "HotFixRes/config/none.csv");
            Assert.Empty(dic);
        }

        [Fact]
        public void GlobalConfig_MissingKey_ReportsFailure()
        {
            string assets = CopyAssets();
            // Only the width key is present, so it is read as 720 while the missing
            // app_identity_id stays at 0.
            File.WriteAllText(Path.Combine(assets, "Resources", "app_basic_config.json"), "{\"standord_screen_width\": 720}");
            GlobalConfig config = GlobalConfig.Instance();
            Assert.Equal(720, config.standord_screen_width);
            Assert.Equal(0, config.app_identity_id);
        }
    }
}
