using System;
using System.IO;
using StandIn.Android;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using ZXing;
using ZXing.Common;

namespace Game.Tests
{
    /// <summary>CommonTool's rules and error paths, called from C#; CommonToolLuaTests calls each group from Lua.</summary>
    public class CommonToolTests : TestEnv
    {
        readonly ScreenOrientation _orientation = Screen.orientation;
        readonly int _width = Screen.width, _height = Screen.height;
        readonly float _dpi = Screen.dpi;

        public override void Dispose()
        {
            Screen.orientation = _orientation;
            Screen.SetResolution(_width, _height, true);
            Screen.dpi = _dpi;
            ScreenAdapt.DeviceScreenWidth = ScreenAdapt.DeviceScreenHeight = 0;
            RenderTexture.active = null;
            base.Dispose();
        }

        /// <summary>The text a QR decoder reads from the PNG, or null.</summary>
        public static string DecodeQR(byte[] png)
        {
            var tex = new Texture2D(2, 2);
            Assert.True(tex.LoadImage(png));
            Color32[] px = tex.GetPixels32();
            var rgb = new byte[px.Length * 3];
            for (int y = 0; y < tex.height; y++)
                for (int x = 0; x < tex.width; x++)
                {
                    Color32 c = px[(tex.height - 1 - y) * tex.width + x];
                    int d = (y * tex.width + x) * 3;
                    rgb[d] = c.r; rgb[d + 1] = c.g; rgb[d + 2] = c.b;
                }
            var source = new RGBLuminanceSource(rgb, tex.width, tex.height, RGBLuminanceSource.BitmapFormat.RGB24);
            Result r = new MultiFormatReader().decode(new BinaryBitmap(new HybridBinarizer(source)));
            return r?.Text;
        }

        [Fact]
        public void Ciphers_RoundTrip_AndBadInputFails()
        {
            Assert.Equal("Khoor, Zruog!", CommonTool.caesar("Hello, World!", 3));
            Assert.Equal("Hello, World!", CommonTool.caesar("Khoor, Zruog!", -29));
            string secret = CommonTool.AESEncrypt("牌局 42");
            Assert.NotEqual("牌局 42", secret);
            Assert.Equal("牌局 42", CommonTool.AESDecrypt(secret));
            Assert.ThrowsAny<System.FormatException>(() => CommonTool.AESDecrypt("not base64!"));
            Assert.ThrowsAny<FileNotFoundException>(() => CommonTool.md5file(Path.Combine(Persistent, "none.bin")));
        }

        [Fact]
        public void Conversions_ParseTheirInput()
        {
            Assert.Equal(12, CommonTool.Int("12"));
            Assert.Equal(7L, CommonTool.Long(7.0));
            Assert.Equal(new byte[] { 0x0a, 0xff }, CommonTool.StringToByteArray("0aFF"));
            Assert.Throws<System.FormatException>(() => CommonTool.StringToByteArray("abc"));
            var d = CommonTool.StringToDictionary("a=1&name=%E7%89%8C&flag");
            Assert.Equal("1", d["a"]);
            Assert.Equal("牌", d["name"]);
            Assert.Equal("", d["flag"]);
            var go = new GameObject("x");
            Assert.True(CommonTool.TypeCompare("GameObject", go));
            Assert.True(CommonTool.IsUnityObject(go));
            UnityEngine.Object.DestroyImmediate(go);
            Assert.False(CommonTool.IsUnityObject(go));
            Assert.False(CommonTool.IsUnityObject("text"));
            Assert.Null(CommonTool.GetFileText("HotFixRes/none.txt"));
            Assert.Contains("CommonConfig", CommonTool.GetFileText("HotFixRes/lua/z_global/CommonConfig.lua"));
        }

        [Fact]
        public void CheckRuntimeFile_FailsWithoutLuaScripts()
        {
            Assert.Equal(0, CommonTool.CheckRuntimeFile());
            Assert.True(CommonTool.CheckEnvironment());
            string assets = CopyAssets();
            Directory.Delete(Path.Combine(assets, "StreamingAssets", "HotFixRes", "lua"), true);
            Assert.Equal(-1, CommonTool.CheckRuntimeFile());
            Assert.False(CommonTool.CheckEnvironment());
        }

        [Fact]
        public void ChangeLayer_ByName_ReachesDescendants_UnknownNameChangesNothing()
        {
            var root = new GameObject("root");
            var leaf = new GameObject("leaf");
            leaf.transform.SetParent(root.transform);
            CommonTool.ChangeLayer(root, "UI");
            Assert.Equal(5, leaf.layer);
            CommonTool.ChangeLayer(root, "NoSuchLayer");
            Assert.Equal(5, root.layer);
            Assert.Null(CommonTool.Peer(root, "leaf"));
        }

        [Fact]
        public void DelayDestoryObject_HidesWhenNotDestroying_AndStartsOnEnableWhenSet()
        {
            var a = new GameObject("a");
            a.AddComponent<DelayDestoryObject>().SetDelayTime(0.1f, false);
            Frames(4);
            Assert.True(a != null);
            Assert.False(a.activeSelf);

            var b = new GameObject("b");
            b.SetActive(false);
            var d = b.AddComponent<DelayDestoryObject>();
            d.isActiveStartDestory = true;
            d.delayDestoryTime = 0.1f;
            Frames(4);
            Assert.True(b != null);
            b.SetActive(true);
            Frames(4);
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
        public void TextFitting_MeasuresWideCharacters_KeepsWhatFits()
        {
            Text t = MakeText(100);
            Assert.Equal(10 + 20 + 20, CommonTool.CalculateLengthOfText("a牌局", t));
            Assert.Equal("abc", CommonTool.StripLengthWithSuffix("abc", t));
            Assert.Equal("牌局", CommonTool.StripLength("牌局abc", t, 45));
            Assert.Equal("牌局牌局~~", CommonTool.StripLengthWithSuffix("牌局牌局牌局", t, "~~"));
            t.font = null;
            Assert.Throws<NullReferenceException>(() => CommonTool.SetTextWithEllipsis(t, "abc"));
        }

        [Fact]
        public void Textures_QRBadInput_Resize_Merge()
        {
            string png = Path.Combine(Persistent, "qr", "a.png");
            Assert.True(CommonTool.GenerateQRImage("https://example.invalid/邀请?id=7", png, 200));
            Assert.Equal("https://example.invalid/邀请?id=7", DecodeQR(File.ReadAllBytes(png)));
            Assert.False(CommonTool.GenerateQRImage("", Path.Combine(Persistent, "empty.png")));
            Assert.False(File.Exists(Path.Combine(Persistent, "empty.png")));

            var red = new Texture2D(2, 2);
            red.SetPixels(new[] { Color.red, Color.red, Color.red, Color.red });
            Texture2D big = CommonTool.ReSetTextureSize(red, 8, 4);
            Assert.Equal((8, 4), (big.width, big.height));
            Assert.Equal(Color.red, (Color)big.GetPixel(7, 3));

            var bg = new Texture2D(10, 10);
            bg.SetPixels32(new Color32[100]);
            string merged = Path.Combine(Persistent, "merged.png");
            Assert.True(CommonTool.MergeTwoTexture(bg, red, new Vector2(6, 2), new Vector2(3, 3), merged));
            var back = new Texture2D(2, 2);
            back.LoadImage(File.ReadAllBytes(merged));
            Assert.Equal(new Color32(255, 0, 0, 255), back.GetPixels32()[2 * 10 + 6]);
            Assert.Equal(new Color32(0, 0, 0, 0), back.GetPixels32()[2 * 10 + 5]);
            Assert.False(CommonTool.MergeTwoTexture(bg, red, Vector2.zero, Vector2.one, Persistent));
        }

        [Fact]
        public void Capture_ReadsTheScreenAndTheCamera_ScanFileKnowsOnlySavedFiles()
        {
            Screen.SetResolution(40, 20, true);
            RenderTexture.screen.SetPixel(12, 5, new Color32(0, 255, 0, 255));
            var host = new GameObject("host").AddComponent<DelayDestoryObject>();
            Texture2D got = null;
            string saved = "unset";
            string path = Path.Combine(Persistent, "rect.png");
            host.StartCoroutine(CommonTool.CaptureScreenRect(path, new Rect(10, 5, 4, 2), 4, 2, true, (t, p) => { got = t; saved = p; }));
            Frames(1);
            Assert.Equal(path, saved);
            Assert.Equal(new Color32(0, 255, 0, 255), got.GetPixels32()[2]);

            var cam = new GameObject("cam").AddComponent<Camera>();
            cam.clearFlags = CameraClearFlags.SolidColor;
            cam.backgroundColor = Color.blue;
            string camPath = Path.Combine(Persistent, "cam.png");
            host.StartCoroutine(CommonTool.CaptureCamera(camPath, cam, 24, 1, new Rect(0, 0, 40, 20), 10, 5, (t, p) => got = t));
            Frames(1);
            Assert.Equal((10, 5), (got.width, got.height));
            Assert.Equal(new Color32(0, 0, 255, 255), got.GetPixels32()[0]);
            Assert.Null(cam.targetTexture);

            host.StartCoroutine(CommonTool.CaptureScreenRect(Persistent, new Rect(0, 0, 4, 2), 4, 2, true, (t, p) => saved = p));
            Frames(1);
            Assert.Null(saved);

            CommonTool.ScanFile(new[] { camPath, Path.Combine(Persistent, "none.png") });
            Assert.Contains(camPath, MediaScannerConnection.MediaStore);
            Assert.DoesNotContain(Path.Combine(Persistent, "none.png"), MediaScannerConnection.MediaStore);
        }

        [Fact]
        public void Orientation_TurnsTheScreen_AndScreenAdaptLowersTheResolution()
        {
            Screen.orientation = ScreenOrientation.LandscapeLeft;
            Screen.SetResolution(2340, 1080, true);
            CommonTool.SetScreenState(true, true);
            Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
            Assert.Equal((1080, 2340), (Screen.width, Screen.height));
            CommonTool.SetScreenStateDir(false, CommonTool.TextureRotateType.Right);
            Assert.Equal(ScreenOrientation.LandscapeRight, Screen.orientation);
            Screen.dpi = 480;
            Assert.Equal(30, CommonTool.Dip2px(10));

            ScreenAdapt.DeviceScreenWidth = 0;
            var canvas = new GameObject("Canvas", typeof(Canvas));
            ScreenAdapt adapt = canvas.AddComponent<ScreenAdapt>();
            Assert.Equal(2340, ScreenAdapt.DeviceScreenWidth);
            Assert.Equal((1560, 720), (Screen.width, Screen.height));
            CommonTool.SwitchOrientation();
            Assert.True(adapt.isVertical);
            Assert.Equal((720, 1560), (Screen.width, Screen.height));
            Assert.Equal(new Vector2(720, 1560), ((RectTransform)canvas.transform).sizeDelta);
            adapt.simpleAdapt = true;
            adapt.setScreenAdapt(false);
            Assert.Equal((2340, 1080), (Screen.width, Screen.height));
            Assert.Equal(1.5f, canvas.GetComponent<Canvas>().scaleFactor);
        }

        [Fact]
        public void NetworkState_FollowsReachability()
        {
            NetworkReachability was = Application.internetReachability;
            try
            {
                Application.internetReachability = NetworkReachability.ReachableViaCarrierDataNetwork;
                Assert.True(CommonTool.NetAvailable);
                Assert.Equal("mobile", CommonTool.GetNetworkType());
                CommonTool.RefreshClientIP();
                Assert.Matches(@"^\d+\.\d+\.\d+\.\d+$", CommonTool.ClientIP);
                Application.internetReachability = NetworkReachability.NotReachable;
                CommonTool.RefreshClientIP();
                Assert.Equal("", CommonTool.ClientIP);
                Assert.Equal("none", CommonTool.GetNetworkType());
            }
            finally
            {
                Application.internetReachability = was;
            }
        }
    }
}
