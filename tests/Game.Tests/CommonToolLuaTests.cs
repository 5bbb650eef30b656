using System;
using LuaInterface;
using StandIn.Android;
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
    }
}
