/*
 * Exercises CommonTool's conversions, runtime file checks, layer lookup, texture resizing and
 * merging, screen and camera capture, and network state, along with WWWDownloader requests against
 * a local GameServer. The tests run inside the TestEnv engine loop. Several of them change the
 * screen orientation and resolution, the ScreenAdapt device sizes or the active render texture,
 * and Dispose sets these back so the next test starts from the values read when the instance was
 * built. DecodeQR is a helper that turns a PNG into the text ZXing finds in it.
 */
using System;
using System.IO;
using StandIn.Server;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using Xunit;
using ZXing;
using ZXing.Common;

namespace Game.Tests
{
    /// <summary>CommonTool's rules and error paths, called from C#; CommonToolLuaTests calls each group from Lua.</summary>
    public class CommonToolTests : TestEnv
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so these fields hold the screen state as it
        /// was just before that test ran.
        /// </summary>
        readonly ScreenOrientation _orientation = Screen.orientation;
        readonly int _width = Screen.width, _height = Screen.height;

        public override void Dispose()
        {
            Screen.orientation = _orientation;
            Screen.SetResolution(_width, _height, true);
            ScreenAdapt.DeviceScreenWidth = ScreenAdapt.DeviceScreenHeight = 0;
            // The capture test asserts that RenderTexture.active is null, so it is cleared here in
            // case a failed capture leaves a texture active for the next test.
            RenderTexture.active = null;
            base.Dispose();
        }

        /// <summary>The text a QR decoder reads from the PNG, or null.</summary>
        public static string DecodeQR(byte[] png)
        {
            // The 2×2 size is only a placeholder, because LoadImage replaces it with the PNG's own
            // dimensions.
            var tex = new Texture2D(2, 2);
            Assert.True(tex.LoadImage(png));
            Color32[] px = tex.GetPixels32();
            var rgb = new byte[px.Length * 3];
            // GetPixels32 returns rows bottom-up, while the RGB24 luminance source reads them
            // top-down, so output row y takes source row height-1-y; in a 4-row image, output row
            // 0 reads source row 3.
            for (int y = 0; y < tex.height; y++)
                for (int x = 0; x < tex.width; x++)
                {
                    Color32 c = px[(tex.height - 1 - y) * tex.width + x];
                    // Each pixel takes 3 bytes and alpha is dropped; for a width of 4, the pixel
                    // at y=1, x=2 starts at (1*4+2)*3 = 18.
                    int d = (y * tex.width + x) * 3;
                    rgb[d] = c.r; rgb[d + 1] = c.g; rgb[d + 2] = c.b;
                }
            var source = new RGBLuminanceSource(rgb, tex.width, tex.height, RGBLuminanceSource.BitmapFormat.RGB24);
            // HybridBinarizer thresholds the luminance into black and white before
            // MultiFormatReader tries its formats; r?.Text turns a missing result into null.
            Result r = new MultiFormatReader().decode(new BinaryBitmap(new HybridBinarizer(source)));
            return r?.Text;
        }

        [Fact]
        public void Conversions_EdgeCases()
        {
            // A three-character input makes StringToByteArray throw a FormatException rather than
            // return a partial array.
            Assert.Throws<System.FormatException>(() => CommonTool.StringToByteArray("abc"));
            // The empty segment between the two ampersands adds no entry, and a key with no '=' is
            // stored with an empty value, which gives 2 entries.
            var d = CommonTool.StringToDictionary("a=1&&flag");
            Assert.Equal(2, d.Count);
            Assert.Equal("", d["flag"]);
            // The C# reference survives DestroyImmediate, but IsUnityObject is expected to report
            // the destroyed object as false.
            var go = new GameObject("x");
            UnityEngine.Object.DestroyImmediate(go);
            Assert.False(CommonTool.IsUnityObject(go));
            Assert.False(CommonTool.TypeCompare("GameObject", null));
            // A resource path that does not exist gives null rather than an exception.
            Assert.Null(CommonTool.GetFileText("HotFixRes/none.txt"));
        }

        [Fact]
        public void CheckRuntimeFile_FailsWithoutLuaScripts()
        {
            // With the full environment, CheckRuntimeFile gives 0; once the lua folder under
            // StreamingAssets/HotFixRes is gone, it gives -1 and CheckEnvironment turns false.
            Assert.Equal(0, CommonTool.CheckRuntimeFile());
            Assert.True(CommonTool.CheckEnvironment());
            string assets = CopyAssets();
            Directory.Delete(Path.Combine(assets, "StreamingAssets", "HotFixRes", "lua"), true);
            Assert.Equal(-1, CommonTool.CheckRuntimeFile());
            Assert.False(CommonTool.CheckEnvironment());
        }

        [Fact]
        public void ChangeLayer_UnknownNameChangesNothing_RootHasNoPeer()
        {
            // The layer starts at 5 so that any change made by an unknown layer name would show.
            var root = new GameObject("root") { layer = 5 };
            CommonTool.ChangeLayer(root, "NoSuchLayer");
            Assert.Equal(5, root.layer);
            // Peer on an object with no parent and no "leaf" child is expected to give null.
            Assert.Null(CommonTool.Peer(root, "leaf"));
        }

        [Fact]
        public void DelayDestoryObject_HidesWhenNotDestroying_AndStartsOnEnableWhenSet()
        {
            var a = new GameObject("a");
            // With false as the second argument, the object is only hidden once the 0.1 s delay
            // has passed, so it still exists but is inactive after four frames.
            a.AddComponent<DelayDestoryObject>().SetDelayTime(0.1f, false);
            Frames(4);
            Assert.True(a != null);
            Assert.False(a.activeSelf);

            var b = new GameObject("b");
            b.SetActive(false);
            var d = b.AddComponent<DelayDestoryObject>();
            // With isActiveStartDestory set, the countdown waits while the object is inactive; b
            // survives four frames and is destroyed only after SetActive(true).
            d.isActiveStartDestory = true;
            d.delayDestoryTime = 0.1f;
            Frames(4);
            Assert.True(b != null);
            b.SetActive(true);
            Frames(4);
            // Unity's overloaded == reports a destroyed object as null.
            Assert.True(b == null);
        }

        static Text MakeText(float width)
        {
            var go = new GameObject("label", typeof(RectTransform));
            Text t = go.AddComponent<Text>();
            t.font = new Font("Arial");
            t.fontSize = 20;
            t.rectTransform.sizeDelta = new Vector2(width, 30);
            return t;
        }

        [Fact]
        public void Textures_ResizeBlends_MergeKeepsTheBackground_SaveFailureIsFalse()
        {
            var red = new Texture2D(2, 1);
            red.SetPixels(new[] { Color.red, Color.blue });
            // Upscaling the 2×1 red-blue texture to 8×4 keeps red at the top-left corner and blue
            // at the bottom-right, and the middle pixel has both red and blue, which shows the
            // colors are blended.
            Texture2D big = CommonTool.ReSetTextureSize(red, 8, 4);
            Assert.Equal(Color.red, (Color)big.GetPixel(0, 3));
            Assert.Equal(Color.blue, (Color)big.GetPixel(7, 0));
            Color mid = big.GetPixel(4, 0);
            Assert.True(mid.r > 0 && mid.b > 0);

            var bg = new Texture2D(10, 10);
            string merged = Path.Combine(Persistent, "merged.png");
            // The 2×1 texture goes at (6,2) in the 10×10 background, so in the saved PNG index
            // 2*10+6 = 26 (row 2 from the bottom, column 6) is red, and column 5 keeps the
            // background's transparent black.
            Assert.True(CommonTool.MergeTwoTexture(bg, red, new Vector2(6, 2), new Vector2(2, 1), merged));
            var back = new Texture2D(2, 2);
            back.LoadImage(File.ReadAllBytes(merged));
            Assert.Equal(new Color32(255, 0, 0, 255), back.GetPixels32()[2 * 10 + 6]);
            Assert.Equal(new Color32(0, 0, 0, 0), back.GetPixels32()[2 * 10 + 5]);
            // Passing the Persistent directory itself as the output file path makes saving fail,
            // which MergeTwoTexture and GenerateQRImage report as false.
            Assert.False(CommonTool.MergeTwoTexture(bg, red, Vector2.zero, Vector2.one, Persistent));
            Assert.False(CommonTool.GenerateQRImage("x", Persistent));
        }

        [Fact]
        public void Capture_NotSaved_GivesNoPath_CameraIsLeftAsItWas()
        {
            // A 40×20 screen is large enough to hold the 4×2 capture rectangle.
            Screen.SetResolution(40, 20, true);
            var host = new GameObject("host").AddComponent<DelayDestoryObject>();
            string saved = "unset", failed = "unset";
            // With the save flag false, the callback gets a null path and no file is written.
            host.StartCoroutine(CommonTool.CaptureScreenRect(Path.Combine(Persistent, "a.png"), new Rect(0, 0, 4, 2), 4, 2, false, (t, p) => saved = p));
            // Here the save flag is true, but the path is a directory, so writing fails and the
            // callback again gets null.
            host.StartCoroutine(CommonTool.CaptureScreenRect(Persistent, new Rect(0, 0, 4, 2), 4, 2, true, (t, p) => failed = p));
            var cam = new GameObject("cam").AddComponent<Camera>();
            // CaptureCamera writes c.png and then leaves the camera's targetTexture and
            // RenderTexture.active at null.
            host.StartCoroutine(CommonTool.CaptureCamera(Path.Combine(Persistent, "c.png"), cam, 24, 1, new Rect(0, 0, 4, 2), 4, 2));
            // A single frame is enough for all three coroutines to finish before the asserts.
            Frames(1);
            Assert.Null(saved);
            Assert.False(File.Exists(Path.Combine(Persistent, "a.png")));
            Assert.Null(failed);
            Assert.True(File.Exists(Path.Combine(Persistent, "c.png")));
            Assert.Null(cam.targetTexture);
            Assert.Null(RenderTexture.active);
        }

        [Fact]
        public void NetworkState_FollowsReachability()
        {
            // Reachability is saved and put back in finally so that later tests see the original
            // state.
            NetworkReachability was = Application.internetReachability;
            try
            {
                // Carrier data counts as available and as "mobile", and RefreshClientIP then fills
                // ClientIP with a dotted four-part address.
                Application.internetReachability = NetworkReachability.ReachableViaCarrierDataNetwork;
                Assert.True(CommonTool.NetAvailable);
                Assert.Equal("mobile", CommonTool.GetNetworkType());
                CommonTool.RefreshClientIP();
                Assert.Matches(@"^\d+\.\d+\.\d+\.\d+$", CommonTool.ClientIP);
                // Once the network is unreachable, refreshing empties ClientIP and the type
                // becomes "none".
                Application.internetReachability = NetworkReachability.NotReachable;
                CommonTool.RefreshClientIP();
                Assert.Equal("", CommonTool.ClientIP);
                Assert.Equal("none", CommonTool.GetNetworkType());
            }
            finally
            {
                Application.internetReachability = was;
                // The IP is refreshed again after restoring, so ClientIP matches the original
                // reachability.
                CommonTool.RefreshClientIP();
            }
        }

        [Fact]
        public void WWWDownloader_SyncRequestsAndFormPosts_ReachTheServer()
        {
            // MakeWww builds the directory the server serves from; it is deleted after the server
            // has been disposed.
            string www = CommonToolLuaTests.MakeWww();
            using (var server = new GameServer(www, GameServer.FreePort()))
            {
                UnityWebRequest get = WWWDownloader.DownloadSync(server.BaseUrl + "/cdn/notice.txt");
                Assert.Equal("公告 v1", get.downloadHandler.text);
                var form = new WWWForm();
                form.AddField("log", "from DownloadSync");
                // Passing a form turns DownloadSync into a POST, and the upload endpoint answers
                // with JSON containing "code":1.
                UnityWebRequest post = WWWDownloader.DownloadSync(server.BaseUrl + "/log/upload", form);
                Assert.Contains("\"code\":1", post.downloadHandler.text);
                var other = new WWWForm();
                other.AddField("log", "fire and forget");
                // WWWDownLoadSomething returns nothing to wait on, so RunUntil polls with a limit
                // of 10 until the server has seen three requests: the GET, the synchronous POST
                // and this one.
                WWWDownloader.WWWDownLoadSomething(server.BaseUrl + "/log/upload", other);
                Assert.True(EngineLoop.RunUntil(() => server.RequestsSeen().Length == 3, 10));
                // A port from a separate FreePort call has no server listening on it, so the
                // request ends in ConnectionError.
                Assert.Equal(UnityWebRequest.Result.ConnectionError, WWWDownloader.DownloadSync("http://127.0.0.1:" + GameServer.FreePort() + "/").result);
                // An empty URL is rejected, a null pattern accepts any scheme, including ftp, and
                // the ^https?:// pattern rejects ftp.
                Assert.False(WWWDownloader.IsUrl("", null));
                Assert.True(WWWDownloader.IsUrl("ftp://host/file", null));
                Assert.False(WWWDownloader.IsUrl("ftp://host/file", "^https?://"));
            }
            Directory.Delete(www, true);
        }
    }
}
