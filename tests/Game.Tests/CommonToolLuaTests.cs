/*
 * Each test builds its Unity objects or files in C#, calls one function of the Main script through
 * Lua, then checks both the table that function returns and the objects it changed. The
 * constructor hands Main to WriteMain, and the Values test shows it is then read back from
 * HotFixRes/lua/main.lua. The first Lua call of a test starts the game once, and later calls of
 * that test reuse it. Values that callbacks or coroutines set after a call has returned are read
 * back from Lua globals through Global. Dispose puts back the screen orientation and size saved at
 * construction and zeroes ScreenAdapt's static device sizes, since the Pictures and Orientation
 * tests change them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Core;
using LuaInterface;
using StandIn.Android;
using StandIn.Server;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Each group of CommonTool, WWWDownloader, ScreenAdapt, DelayDestoryObject and the launch UI, called by
    /// a main.lua that the game runs (GameControl.StartGame through LuaManager), on input made here.
    /// </summary>
    public class CommonToolLuaTests : TestEnv
    {
        // Each function returns a table of what it saw; a bad argument is tried with pcall, whose message lands in err.
        const string Main = @"
            local T = Game.CommonTool
            function Main() end
            function Hash(file, missing)
                local aes, rc4 = T.AESEncrypt('牌局 42'), T.EncryptDataToStr('Plaintext', 'Key', 1)
                local ok, err = pcall(T.md5file, missing)
                return { md5 = T.md5('hello'), file = T.md5file(file), caesar = T.caesar('abc XYZ', 3), aes = T.AESDecrypt(aes),
                         rc4 = rc4, back = T.DecryptExToStr(rc4, 'Key', 1), ok = ok, err = err }
            end
            Calc = { add = function(a, b) return a + b end }
            function Values(go, path)
                local ok, err = pcall(T.Int, 'abc')
                return { int = T.Int('12') + 1, float = T.Float('1.5') * 2, long = T.Long(7), rint = T.RandomInt(5, 6), rnd = T.Random(1, 2),
                         time = T.GetTime(), cur = T.GetCurTime(), type = T.TypeCompare('GameObject', go), unity = T.IsUnityObject(go),
                         str = T.IsUnityObject('go'), text = T.GetFileText(path), runtime = T.CheckRuntimeFile(), env = T.CheckEnvironment(),
                         call = T.CallMethod('Calc', 'add', 2, 3), bytes = T.StringToByteArray('0aff'), dict = T.StringToDictionary('a=1&b=%E7%89%8C'),
                         ok = ok, err = err }
            end
            function Scene(root, rootTf, clear, button, delayed)
                local leaf = T.Child(root, 'a/leaf')
                T.ChangeLayer(root, 'UI')
                T.RemoveAllListeners(button)
                T.ClearChild(clear)
                delayed:SetDelayTime(0.1)
                local ok, err = pcall(T.Child, root)
                return { leaf = leaf, a = T.Child(rootTf, 'a'), peer = T.Peer(leaf, 'leaf2'), none = T.Child(root, 'b'), ok = ok, err = err }
            end
            function Fit(label, bare)
                T.SetTextWithEllipsis(label, '牌局牌局牌局牌局')
                local ok, err = pcall(T.SetTextWithEllipsis, bare, 'abc')
                return { width = T.CalculateLengthOfText('a牌', label), strip = T.StripLength('牌局abc', label, 45),
                         tilde = T.StripLengthWithSuffix('abcdefghijklmnop', label, '~'), ok = ok, err = err }
            end
            function Pictures(qrPath, tex, bgPath, shotPath, rect, cam, outPath)
                return { qr = T.GenerateQRImage('邀请码 7', qrPath, 200), empty = T.GenerateQRImage('', qrPath .. '.empty.png'),
                         left = T.RotateTexture(tex, Game.CommonTool.TextureRotateType.Left), right = T.RotateTexture2D(tex),
                         big = T.ReSetTextureSize(tex, 4, 2), two = T.MergeTwoTexture(T.GenerateQRTexture('x', 64), tex, {x = 1, y = 1}, {x = 2, y = 2}, outPath),
                         mergeQR = T.MergeQRTexture(bgPath, '海报', 80, {x = 10, y = 10}, false, function(t) mergedTex = t end),
                         missing = T.MergeQRTexture(bgPath .. '.none', 'x', 40, {x = 0, y = 0}, false, function(t) nomerge = t == nil end),
                         shot = T.CaptureScreenshot(shotPath, function(ok, p) shotOk = ok end),
                         rect = T.CaptureScreenRect(shotPath .. '.rect.png', rect, 2, 1, true, function(t, p) rectPath = p end),
                         camera = T.CaptureCamera(shotPath .. '.cam.png', cam, 24, 1, rect, 2, 1, function(t, p) camTex = t end) }
            end
            function Scan(a, b) T.ScanFile({a, b}) end
            function Turn(adapt)
                T.SetScreenState(true, false)
                local portrait = ScreenAdapt.DeviceScreenWidth
                T.SetScreenStateDir(false, Game.CommonTool.TextureRotateType.Right)
                T.SwitchOrientation()
                local vertical = adapt.isVertical
                adapt.simpleAdapt = true
                adapt:setScreenAdapt(false)
                local ok, err = pcall(T.Dip2px, 'ten')
                local m = Game.LuaManager.Instance()
                return { device = portrait, vertical = vertical, dp = T.Dip2px(10), info = m:GetDeviceInfo(), notch = m:GetIsiPhoneX(), ok = ok, err = err }
            end
            function Net(cdn, server, dead, wav)
                local W = Game.WWWDownloader
                W.AddDownload(cdn .. 'data.json', function(ok, s) error('bad callback') end)
                W.AddDownload(cdn .. 'notice.txt', function(ok, s) got = s end)
                W.AddDownload(cdn .. 'notice.txt', function(ok, s) saved = s end, true)
                W.AddDownload(dead, function(ok, s) failedOk, failed = ok, s end)
                W.WWWUploadLog(server .. '/log/upload', 'crash at 12:00')
                local ok, err = pcall(T.GetWebFileSize, dead)
                return { text = W.HttpDownload(cdn .. 'notice.txt'), json = W.GetJsonStr(cdn .. 'data.json'), missing = W.HttpDownload(cdn .. 'none.txt'),
                         size = T.GetWebFileSize(cdn .. 'beep.wav'), len = T.ConvertWebFileLen(1536), clip = W.WWWGetAudio(wav, UnityEngine.AudioType.WAV),
                         isUrl = W.IsUrl(cdn) and not W.IsUrl('notice.txt'), plain = W.DecodeBase64('54mM5bGA'), wifi = T.IsWifi,
                         net = T.NetAvailable, kind = T.GetNetworkType(), ip = T.ClientIP, base = T.GetResourceUpdateUrl(), ok = ok, err = err,
                         poster = T.MergeQRTexture(cdn .. 'bg.png', '远程', 80, {x = 10, y = 10}, true, function(t) poster = t end) }
            end
            function Launch()
                local c = InitUIController.Instance
                local ui = c.uiLaunch
                ui.FalseHttpProgress = 0.3
                ui:SetProgess(0.5, '正在下载')
                ui:SetWaitingBarActive(true)
                ui:SetWaitingTip('请稍候')
                c:SetKefuButtonVisible(true, '下载失败')
                c:SetLaunchUIActive(false)
                local ok, err = pcall(ui.SetProgess, ui, 'half')
                return { progress = ui:GetProgress(), tips = ui.showTips, kefu = c.kefuButton ~= nil, ok = ok, err = err }
            end
            function Global(name) return _G[name] end";

        /// <summary>
        /// Captured when xUnit builds the class, which it does once per test, so Dispose can put
        /// back whatever orientation and size that test started with.
        /// </summary>
        readonly ScreenOrientation _orientation = Screen.orientation;
        readonly int _width = Screen.width, _height = Screen.height;

        public CommonToolLuaTests()
        {
            WriteMain(Main);
        }

        public override void Dispose()
        {
            Screen.orientation = _orientation;
            Screen.SetResolution(_width, _height, true);
            // These sizes are static and shared by every test; they go back to zero, the value the
            // Orientation test also sets before creating its ScreenAdapt, so no test sees sizes
            // left by another.
            ScreenAdapt.DeviceScreenWidth = ScreenAdapt.DeviceScreenHeight = 0;
            base.Dispose();
        }

        bool _started;

        /// <summary>
        /// Hides TestEnv.Lua: the first call in a test starts the game through StartGame, and later
        /// calls go straight to the Lua function. The result is cast to LuaTable since every
        /// function in Main except Scan returns a table; Scan returns nothing, which the cast lets
        /// through as null.
        /// </summary>
        new LuaTable Lua(string funcName, params object[] args)
        {
            if (!_started) StartGame(null);
            _started = true;
            return (LuaTable)TestEnv.Lua(funcName, args);
        }

        /// <summary>
        /// Calls Main's Global function to read a Lua global; the tests use it for values such as
        /// got, mergedTex or poster that callbacks and coroutines set after the Lua call has
        /// returned.
        /// </summary>
        static object Global(string name) => LuaManager.Instance().CallFunction("Global", name);

        /// <summary>A served folder with cdn/notice.txt, cdn/data.json, cdn/beep.wav (100 samples, 8 kHz mono) and cdn/bg.png (white).</summary>
        public static string MakeWww()
        {
            // The Guid gives each call its own folder, so separate tests don't share files; the
            // Network test deletes the folder when it is done.
            string www = Path.Combine(Path.GetTempPath(), "game-www-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(www, "cdn"));
            File.WriteAllText(Path.Combine(www, "cdn", "notice.txt"), "公告 v1");
            File.WriteAllText(Path.Combine(www, "cdn", "data.json"), "{\"a\":1}");
            var wav = new MemoryStream();
            var w = new BinaryWriter(wav);
            // A 44-byte PCM WAV header, written little-endian by BinaryWriter as WAV needs: the
            // RIFF size 36 + 200 is the file length minus its first 8 bytes; a 16-byte format
            // chunk with format 1, 1 channel, 8000 Hz, 16000 bytes a second (8000 × 2), block size
            // 2 and 16 bits; then a data chunk of 200 bytes.
            w.Write("RIFF".ToCharArray()); w.Write(36 + 200); w.Write("WAVEfmt ".ToCharArray());
            w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
            w.Write("data".ToCharArray()); w.Write(200);
            // 100 samples of 2 bytes fill the 200 data bytes, one non-zero click and then silence;
            // the whole file is 44 + 200 = 244 bytes, the size the Network test expects from
            // GetWebFileSize.
            for (int i = 0; i < 100; i++) w.Write((short)(i == 0 ? 16384 : 0));
            File.WriteAllBytes(Path.Combine(www, "cdn", "beep.wav"), wav.ToArray());
            // A white 100 × 100 image, 10000 pixels, as the background for a QR poster; the
            // Pictures test builds the same image locally.
            var white = new Texture2D(100, 100);
            white.SetPixels(Enumerable.Repeat(Color.white, 10000).ToArray());
            File.WriteAllBytes(Path.Combine(www, "cdn", "bg.png"), white.EncodeToPNG());
            return www;
        }

        /// <summary>
        /// Starts a coroutine that Lua returned on a new host object carrying DelayDestoryObject,
        /// which supplies the StartCoroutine it needs; the test then steps frames so the coroutine
        /// can finish.
        /// </summary>
        static void Run(IEnumerator routine) => new GameObject("host").AddComponent<DelayDestoryObject>().StartCoroutine(routine);

        [Fact]
        public void Hashing_FromLua_MatchesMd5sum_CiphersRoundTrip_MissingFileFails()
        {
            string file = Path.Combine(Persistent, "hello.txt");
            // The file holds hello with a trailing newline, the bytes md5sum hashes for a file
            // made with echo, so its digest differs from md5('hello').
            File.WriteAllText(file, "hello\n");
            LuaTable r = Lua("Hash", file, Path.Combine(Persistent, "none.txt"));
            // what md5sum prints for "hello" and for the file
            Assert.Equal("5d41402abc4b2a76b9719d911017c592", r["md5"]);
            Assert.Equal("b1946ac92492d2347c6235b4d2611184", r["file"]);
            // A shift of 3 wraps at the end of the alphabet and keeps case and the space: abc
            // becomes def and XYZ becomes ABC.
            Assert.Equal("def ABC", r["caesar"]);
            // AESEncrypt then AESDecrypt inside Lua must give back the non-ASCII text unchanged.
            Assert.Equal("牌局 42", r["aes"]);
            // The fixed output of EncryptDataToStr for this key and third argument; DecryptExToStr
            // with the same key and argument must give back the plaintext.
            Assert.Equal("bbf316e8d940af0ad3", r["rc4"]);
            Assert.Equal("Plaintext", r["back"]);
            // pcall turns the C# failure on the missing file into ok false, and its message names
            // the file.
            Assert.Equal(false, r["ok"]);
            Assert.Contains("none.txt", (string)r["err"]);
        }

        [Fact]
        public void Values_FromLua_ConvertTestTypesReadFilesAndCallLua_BadNumberFails()
        {
            var go = new GameObject("go");
            // Taken before the call, so GetTime, in Unix milliseconds, can be checked to fall
            // within 5 seconds after it.
            long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            LuaTable r = Lua("Values", go, "HotFixRes/lua/main.lua");
            // Int('12') + 1 = 13 and Float('1.5') * 2 = 3; Lua numbers come back to C# as double,
            // hence 13.0 and 3.0.
            Assert.Equal(13.0, r["int"]);
            Assert.Equal(3.0, r["float"]);
            Assert.Equal(7.0, r["long"]);
            // The test expects 5 from RandomInt(5, 6), which holds only if its upper bound is
            // exclusive; Random(1, 2) may give anything from 1 to 2.
            Assert.Equal(5.0, r["rint"]);
            Assert.InRange((double)r["rnd"], 1, 2);
            Assert.InRange((double)r["time"], now, now + 5000);
            Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$", (string)r["cur"]);
            // TypeCompare matches the type name GameObject to go, and IsUnityObject is true for
            // the GameObject but false for the plain string 'go'.
            Assert.Equal(new object[] { true, true, false }, new[] { r["type"], r["unity"], r["str"] });
            // The relative path resolves to the main.lua written in the constructor, so reading it
            // yields Main itself.
            Assert.Equal(Main, r["text"]);
            Assert.Equal(0.0, r["runtime"]);
            Assert.Equal(true, r["env"]);
            // CallMethod finds the Lua table Calc from Main and calls its add field with 2 and 3.
            Assert.Equal(5.0, r["call"]);
            // The string '0aff' is read as two hex digits per byte.
            Assert.Equal(new byte[] { 0x0a, 0xff }, r["bytes"]);
            // The query-style string is split into keys and values, and the percent-escapes in b
            // are decoded to the character the test expects.
            Assert.Equal("牌", ((Dictionary<string, string>)r["dict"])["b"]);
            // Int('abc') raises an error that pcall catches, and the message quotes the bad text.
            Assert.Equal(false, r["ok"]);
            Assert.Contains("abc", (string)r["err"]);
        }

        [Fact]
        public void SceneGraph_FromLua_FindsClearsRelayersAndUnhooks_DelayDestoryObjectGoes()
        {
            // Builds root/a/leaf with a sibling leaf2 under a, a clear parent with one child, a
            // button with one listener and an object carrying DelayDestoryObject.
            var root = new GameObject("root");
            var a = new GameObject("a");
            a.transform.SetParent(root.transform);
            var leaf = new GameObject("leaf");
            leaf.transform.SetParent(a.transform);
            new GameObject("leaf2").transform.SetParent(a.transform);
            var clear = new GameObject("clear");
            new GameObject("c1").transform.SetParent(clear.transform);
            Button button = new GameObject("button", typeof(RectTransform)).AddComponent<Button>();
            button.onClick.AddListener(() => { });
            var delayed = new GameObject("delayed").AddComponent<DelayDestoryObject>();

            // root goes in both as a GameObject and as its Transform, so Child is tried with each;
            // the button goes in as its GameObject, so RemoveAllListeners has to find the Button
            // on it.
            LuaTable r = Lua("Scene", root, root.transform, clear.transform, button.gameObject, delayed);
            // Three frames are expected to be enough for the removal of clear's children and for
            // the destruction that SetDelayTime(0.1) schedules on the delayed object.
            Frames(3);

            Assert.Same(leaf, r["leaf"]);
            // Child given a Transform still returns the GameObject, so the result is the same
            // object as a.
            Assert.Same(a, r["a"]);
            Assert.Equal("leaf2", ((GameObject)r["peer"]).name);
            // A path that is not there gives null rather than an error.
            Assert.Null(r["none"]);
            // Layer 5 is Unity's built-in UI layer; leaf sits two levels under root, so
            // ChangeLayer must reach children of children.
            Assert.Equal(5, leaf.layer);
            Assert.Equal(0, button.onClick.ListenerCount);
            Assert.Equal(0, clear.transform.childCount);
            // Unity's == treats a destroyed object as null, whereas Assert.Null would see the live
            // C# reference and fail.
            Assert.True(delayed == null);
            Assert.Equal(false, r["ok"]);
            // Child called without a path matches no overload, and the binding's message names the
            // method.
            Assert.Contains("invalid arguments to method: Game.CommonTool.Child", (string)r["err"]);
        }

        [Fact]
        public void TextFitting_FromLua_CutsWithTheSuffix_TextWithoutFontFails()
        {
            // A 100-wide Text at size 20 with a real font, so widths can be measured; bare has no
            // font, which makes SetTextWithEllipsis throw a null reference that pcall reports.
            Text label = new GameObject("label", typeof(RectTransform)).AddComponent<Text>();
            label.font = new Font("Arial");
            label.fontSize = 20;
            label.rectTransform.sizeDelta = new Vector2(100, 30);
            Text bare = new GameObject("bare", typeof(RectTransform)).AddComponent<Text>();

            LuaTable r = Lua("Fit", label, bare);

            // Eight characters do not fit in 100, so three are kept and ... is appended.
            Assert.Equal("牌局牌...", label.text);
            // At size 20, 'a牌' measures 30; StripLength keeps '牌局' of '牌局abc' for a width of 45,
            // and StripLengthWithSuffix cuts the sixteen letters to nine plus the '~' it was
            // given.
            Assert.Equal(30.0, r["width"]);
            Assert.Equal("牌局", r["strip"]);
            Assert.Equal("abcdefghi~", r["tilde"]);
            Assert.Equal(false, r["ok"]);
            Assert.Contains("Object reference", (string)r["err"]);
        }

        [Fact]
        public void Pictures_FromLua_QRReadsBack_RotationMovesPixels_CapturesAreSaved()
        {
            // The screen is set to 40 × 20 and its pixel (1, 0) painted green, so a capture
            // starting at the origin has a known second pixel.
            Screen.SetResolution(40, 20, true);
            RenderTexture.screen.SetPixel(1, 0, new Color32(0, 255, 0, 255));
            // A 2 × 1 texture, red then blue from left to right, so rotations show where each
            // pixel went.
            var tex = new Texture2D(2, 1);
            tex.SetPixels(new[] { Color.red, Color.blue });
            var white = new Texture2D(100, 100);
            white.SetPixels(Enumerable.Repeat(Color.white, 10000).ToArray());
            string bg = Path.Combine(Persistent, "bg.png");
            File.WriteAllBytes(bg, white.EncodeToPNG());
            // A camera that clears to solid blue, so its capture's first pixel is blue whatever
            // the scene holds.
            var cam = new GameObject("cam").AddComponent<Camera>();
            cam.clearFlags = CameraClearFlags.SolidColor;
            cam.backgroundColor = Color.blue;
            string qr = Path.Combine(Persistent, "qr.png"), shot = Path.Combine(Persistent, "shot.png");

            // Rect(0, 0, 2, 1) covers the two lowest-left screen pixels, including the green one.
            LuaTable r = Lua("Pictures", qr, tex, bg, shot, new Rect(0, 0, 2, 1), cam, Path.Combine(Persistent, "two.png"));
            // mergeQR, missing, shot, rect and camera come back as coroutines; each runs on its
            // own host, and two frames give them time to call their Lua callbacks.
            foreach (string co in new[] { "mergeQR", "missing", "shot", "rect", "camera" }) Run((IEnumerator)r[co]);
            Frames(2);

            Assert.Equal(true, r["qr"]);
            Assert.Equal("邀请码 7", CommonToolTests.DecodeQR(File.ReadAllBytes(qr)));
            // An empty string makes no QR code, and GenerateQRImage returns false.
            Assert.Equal(false, r["empty"]);
            var left = (Texture2D)r["left"];
            var right = (Texture2D)r["right"];
            // Turning 2 × 1 left gives 1 × 2; GetPixels32 lists rows from the bottom, so red then
            // blue means red now lies below blue, while RotateTexture2D puts blue first.
            Assert.Equal((1, 2), (left.width, left.height));
            Assert.Equal(new Color32[] { Color.red, Color.blue }, left.GetPixels32());
            Assert.Equal(new Color32[] { Color.blue, Color.red }, right.GetPixels32());
            // ReSetTextureSize to 4 × 2 is checked by its width only.
            Assert.Equal(4, ((Texture2D)r["big"]).width);
            Assert.Equal(true, r["two"]);
            // The merged poster's QR decodes back to the text passed to MergeQRTexture.
            Assert.Equal("海报", CommonToolTests.DecodeQR(((Texture2D)Global("mergedTex")).EncodeToPNG()));
            // A background file that does not exist makes MergeQRTexture call back with nil.
            Assert.Equal(true, Global("nomerge"));
            Assert.Equal(true, Global("shotOk"));
            Assert.True(File.Exists(shot));
            var back = new Texture2D(2, 2);
            back.LoadImage(File.ReadAllBytes((string)Global("rectPath")));
            // Index 1 of the reloaded capture is its pixel (1, 0), the green one painted on the
            // screen above.
            Assert.Equal(new Color32(0, 255, 0, 255), back.GetPixels32()[1]);
            Assert.Equal(new Color32(0, 0, 255, 255), ((Texture2D)Global("camTex")).GetPixels32()[0]);

            // ScanFile records only the file that exists in MediaScannerConnection.MediaStore and
            // leaves out the missing path.
            Lua("Scan", shot, Path.Combine(Persistent, "none.png"));
            Assert.Contains(shot, MediaScannerConnection.MediaStore);
            Assert.DoesNotContain(Path.Combine(Persistent, "none.png"), MediaScannerConnection.MediaStore);
        }

        [Fact]
        public void Orientation_FromLua_TurnsTheScreenAndAdapts_BadNumberFails()
        {
            // Starts in landscape at 2340 × 1080 with no device width recorded.
            Screen.orientation = ScreenOrientation.LandscapeLeft;
            Screen.SetResolution(2340, 1080, true);
            ScreenAdapt.DeviceScreenWidth = 0;
            ScreenAdapt adapt = new GameObject("Canvas", typeof(Canvas)).AddComponent<ScreenAdapt>();
            // Adding ScreenAdapt is expected to bring the screen down to 1560 × 720, two thirds of
            // each side.
            Assert.Equal((1560, 720), (Screen.width, Screen.height));

            LuaTable r = Lua("Turn", adapt);

            // DeviceScreenWidth, read just after SetScreenState(true, false), keeps the 2340 the
            // device had, not the scaled 1560.
            Assert.Equal(2340.0, r["device"]);
            Assert.Equal(true, r["vertical"]);
            // By the end of Turn the screen is landscape again at its full 2340 × 1080.
            Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
            Assert.Equal((2340, 1080), (Screen.width, Screen.height));
            // 10 dp × dpi / 160 = dpi / 16, the usual dp-to-pixel rule.
            Assert.Equal(Screen.dpi / 16, (double)r["dp"]);
            Assert.Contains(SystemInfo.deviceModel, (string)r["info"]);
            Assert.Equal(false, r["notch"]);
            Assert.Equal(false, r["ok"]);
            // Dip2px given a string fails the binding's number check, and pcall gets false.
            Assert.Contains("number expected", (string)r["err"]);
        }

        [Fact]
        public void Network_FromLua_DownloadsFromTheServerStandIn_UnreachableFails()
        {
            // A local GameServer serves the MakeWww folder on a free port; the dead URL uses
            // another free port with nothing listening, so connecting to it fails.
            string www = MakeWww();
            using (var server = new GameServer(www, GameServer.FreePort()))
            {
                string cdn = server.BaseUrl + "/cdn/";
                // The WAV is fetched with WWW and awaited for up to 10 seconds before Lua gets it
                // for WWWGetAudio.
                var wav = new WWW(cdn + "beep.wav");
                Assert.True(EngineLoop.RunUntil(() => wav.isDone, 10));
                // GetResourceUpdateUrl must return this HotUrl, the cdn address.
                GlobalVar.HotUrl = cdn;
                LuaTable r = Lua("Net", cdn, server.BaseUrl, "http://127.0.0.1:" + GameServer.FreePort() + "/cdn/notice.txt", wav);
                Run((IEnumerator)r["poster"]);
                // Waits up to 10 seconds for the three callbacks that set globals, the poster
                // coroutine and the log upload; the data.json callback raises a Lua error, and the
                // others are still expected to arrive.
                Assert.True(EngineLoop.RunUntil(() => Global("got") != null && Global("saved") != null && Global("failed") != null && Global("poster") != null
                    && Directory.Exists(Path.Combine(www, "logs")), 10));

                Assert.Equal("公告 v1", r["text"]);
                Assert.Equal("{\"a\":1}", r["json"]);
                // A file the server lacks gives an empty string, not nil.
                Assert.Equal("", r["missing"]);
                // 244 bytes: the 44-byte header plus 200 bytes of samples.
                Assert.Equal(244.0, r["size"]);
                // 1536 / 1024 = 1.5, shown with two decimals and KB.
                Assert.Equal("1.50KB", r["len"]);
                Assert.Equal("公告 v1", Global("got"));
                // With true as third argument the download is also saved under download in the
                // persistent folder, and the callback gets that path instead of the text.
                Assert.Equal("公告 v1", File.ReadAllText(Path.Combine(Persistent, "download", "notice.txt")));
                Assert.Equal(Path.Combine(Persistent, "download", "notice.txt"), Global("saved"));
                Assert.Equal(false, Global("failedOk"));
                Assert.Contains("Cannot connect", (string)Global("failed"));
                var clip = (AudioClip)r["clip"];
                // 100 samples at 8000 Hz, as written in MakeWww's header.
                Assert.Equal((100, 8000), (clip.samples, clip.frequency));
                Assert.Equal(new object[] { true, "牌局", true, true, "wifi", cdn }, new[] { r["isUrl"], r["plain"], r["wifi"], r["net"], r["kind"], r["base"] });
                Assert.Matches(@"^\d+\.\d+\.\d+\.\d+$", (string)r["ip"]);
                Assert.Equal("远程", CommonToolTests.DecodeQR(((Texture2D)Global("poster")).EncodeToPNG()));
                // The upload's body is the content of the only file the server wrote into logs.
                Assert.Equal("crash at 12:00", File.ReadAllText(Directory.GetFiles(Path.Combine(www, "logs")).Single()));
                Assert.Equal(false, r["ok"]);
            }
            // Runs after the using block has disposed of the server.
            Directory.Delete(www, true);
        }

        [Fact]
        public void LaunchUI_FromLua_ShowsProgressTipAndKefuButton_BadProgressFails()
        {
            UnityPlayer.currentActivity = new Activity();
            // the installed version matches the package's, so the launch keeps HotFixRes and this main.lua
            File.WriteAllText(Path.Combine(Persistent, "version.txt"), "20261218");
            // Both scenes are registered before booting launch, and thirty frames give it time to
            // build InitUIController and its launch UI.
            SceneManager.AddScene("launch", Program.BuildLaunchScene);
            SceneManager.AddScene("TestMain", Program.BuildMainScene);
            EngineLoop.Boot("launch");
            Frames(30);
            InitUILaunch ui = InitUIController.Instance.uiLaunch;

            LuaTable r = Lua("Launch");

            // With FalseHttpProgress at 0.3, SetProgess(0.5) leaves GetProgress at 0.65, which the
            // text shows as a whole percent.
            Assert.Equal(0.65, (double)r["progress"], 3);
            Assert.Equal(true, r["tips"]);
            Assert.Equal(true, r["kefu"]);
            Assert.Equal("65%", ui.progressText.text);
            Assert.Equal("正在下载", ui.tipText.text);
            Assert.True(ui.waitingBar.activeSelf);
            Assert.Equal("请稍候", ui.waitingTip.text);
            Assert.True(InitUIController.Instance.kefuButton.gameObject.activeSelf);
            // SetLaunchUIActive(false) hides the launch UI after its text and bar were set.
            Assert.False(ui.gameObject.activeSelf);
            // SetProgess with a string fails the binding's number check; ui is passed as self
            // because pcall calls the function directly.
            Assert.Equal(false, r["ok"]);
            Assert.Contains("number expected", (string)r["err"]);
        }
    }
}
