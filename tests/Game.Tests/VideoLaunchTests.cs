/*
 * Tests the video launch path and the splash panel's fade timing, advancing the engine with the
 * Frames helper inherited from TestEnv. The launch test writes a zip bundle holding a Lua manifest
 * into the persistent folder, boots the video launch scene, and checks that the manifest was
 * loaded before the game moves on to TestMain. The splash tests build a panel by hand, register it
 * on InitUIController, and at a 20 fps target read alpha values at fixed frame counts.
 */
using System.IO;
using System.IO.Compression;
using Core;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    public class VideoLaunchTests : TestEnv
    {
        /// <summary>A splash panel as its prefab holds it: a CanvasGroup on the root and on a child "frame".</summary>
        static SplashPanel MakeSplash()
        {
            var root = new GameObject("SplashuiPanel", typeof(RectTransform), typeof(CanvasGroup));
            var frame = new GameObject("frame", typeof(RectTransform), typeof(CanvasGroup));
            frame.transform.SetParent(root.transform, false);
            // Registering the panel as splashObj lets ShowSplashObj and HideSplashObj reach it.
            InitUIController.Instance.splashObj = root.AddComponent<SplashPanel>();
            return InitUIController.Instance.splashObj;
        }

        [Fact]
        public void VideoLaunch_PlaysTheVideo_LoadsTheLuaManifest_ThenReachesTestMain()
        {
            // The bundle is a zip archive whose lua_manifest.txt lists one Lua path per line, and
            // the second path is the one queried after boot.
            string ab = Path.Combine(Persistent, "HotFixRes/m_root/mainhall/luamanifest.ab");
            Directory.CreateDirectory(Path.GetDirectoryName(ab));
            using (ZipArchive zip = ZipFile.Open(ab, ZipArchiveMode.Create))
            using (var w = new StreamWriter(zip.CreateEntry("lua_manifest.txt").Open()))
                w.Write("main.lua\nz_global/CommonConfig.lua\n");

            UnzipTests.Boot(Program.BuildVideoLaunchScene);
            Assert.Equal("launch", SceneManager.GetActiveScene().name);
            // The lookup below still finds the entry after the file is gone, so the manifest must
            // have been read into LuaManifest during Boot.
            File.Delete(ab);
            Assert.True(LuaManifest.Instance().HasLuaFile("z_global/CommonConfig.lua"));

            Frames(20);
            Assert.Equal("TestMain", SceneManager.GetActiveScene().name);
            Assert.NotNull(GameObject.Find("Canvas").transform.Find("LoadingBeforeLoginPanel"));
        }

        [Fact]
        public void Splash_FadesIn_ThenHidesItselfAfterItsMaximumTime()
        {
            // At 20 fps each frame is 0.05 s, which turns the frame counts below into times.
            Application.targetFrameRate = 20;
            SplashPanel splash = MakeSplash();
            CanvasGroup group = splash.GetComponent<CanvasGroup>();

            // After 5 frames (0.25 s) alpha is 0.5, halfway through a 0.5 s fade-in, and after 10
            // frames (0.5 s) it is fully opaque.
            InitUIController.Instance.ShowSplashObj(0.5f, 1f);
            Frames(5);
            Assert.Equal(0.5f, group.alpha, 3);
            Frames(5);
            Assert.Equal(1f, group.alpha);
            // The frame's content shows with the panel.
            Assert.Equal(1f, splash.transform.Find("frame").GetComponent<CanvasGroup>().alpha);
            Frames(9);
            // Unity's overloaded equality reports a destroyed object as null. After 19 frames
            // (0.95 s) the panel is still under its 1 s limit.
            Assert.True(splash != null);
            // At 1 s the panel fades out over 0.2 s (4 frames at 20 fps) and destroys itself.
            Frames(6);
            // 25 frames total 1.25 s, which is past the 1.2 s end of the fade-out.
            Assert.True(splash == null);
        }

        [Fact]
        public void Splash_HideSplashObj_FadesOutAfterTheDelay()
        {
            Application.targetFrameRate = 20;
            SplashPanel splash = MakeSplash();
            InitUIController.Instance.ShowSplashObj(0.1f, 0f, false);
            Frames(3);
            Assert.Equal(1f, splash.transform.Find("frame").GetComponent<CanvasGroup>().alpha);

            InitUIController.Instance.HideSplashObj(0.1f, 0.5f);
            Frames(10);
            // After 10 frames (0.5 s) the delay has not yet run out, so the panel is still opaque.
            // Five more frames (0.75 s) pass the 0.5 s delay plus the 0.1 s fade.
            Assert.Equal(1f, splash.GetComponent<CanvasGroup>().alpha);
            Frames(5);
            Assert.True(splash == null);
        }
    }
}
