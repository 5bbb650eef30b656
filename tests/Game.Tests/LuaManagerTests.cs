/*
 * Each test starts the game through StartGame with a main.lua script, where null uses the shipped
 * one. It then calls Lua globals through Lua(...) and checks what the script recorded, the
 * messages captured from Application.logMessageReceived, and the C# state the script touched.
 * Scripts keep their results in Lua globals and expose a getter, so each assertion reads one
 * joined string. Frames advances the engine so per-frame hooks, delayed calls, deferred reinit and
 * close, and coroutines run. Static state a test changes (ENABLE_GC_COLLECT, Time.timeScale,
 * Screen size) is reset in the constructor, in Dispose or in a finally block.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text.Json;
using System.Threading;
using Core;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>Lua started by GameControl through LuaManager: the entry script, Lua calling the wraps, and the
    /// engine, physics and network events that reach Lua functions.</summary>
    public class LuaManagerTests : TestEnv
    {
        /// <summary>
        /// Each entry is the log type followed by the message, so checks match prefixes such as
        /// Exception or Error.
        /// </summary>
        readonly List<string> log = new List<string>();

        public LuaManagerTests()
        {
            // This flag is static and one test sets it to false from Lua, so it is put back to
            // true before each test.
            LuaManager.ENABLE_GC_COLLECT = true;
            Application.logMessageReceived += OnLog;
        }

        /// <summary>
        /// Unsubscribes the handler and restores Time.timeScale, which SetGameSpeed(2) leaves at 2,
        /// before TestEnv's own cleanup.
        /// </summary>
        public override void Dispose()
        {
            Application.logMessageReceived -= OnLog;
            Time.timeScale = 1f;
            base.Dispose();
        }

        void OnLog(string message, string stack, LogType type)
        {
            log.Add(type + " " + message);
        }

        [Fact]
        public void StartGame_RunsTheShippedEntryScript()
        {
            // With null the shipped entry script runs, and its Main logs this line.
            StartGame(null);
            Assert.Contains("Log main.lua: Main", log);
        }

        [Fact]
        public void PersistentEntryScript_GetsFrameAndApplicationEvents_AndAnErrorStopsNoFrame()
        {
            StartGame(@"
                seen, frames, lates = {}, 0, 0
                function Main() seen[#seen + 1] = 'Main' end
                function OnFrameUpdate(dt)
                    frames = frames + 1
                    if frames == 2 then error('bad frame') end
                    seen[#seen + 1] = 'frame ' .. dt
                end
                function OnLateUpdate() lates = lates + 1 end
                function OnApplicationPause(p) seen[#seen + 1] = 'pause ' .. tostring(p) end
                function OnApplicationFocus(f) seen[#seen + 1] = 'focus ' .. tostring(f) end
                function OnQuitGame() seen[#seen + 1] = 'quit' end
                function Seen() return table.concat(seen, ',') .. ' late ' .. lates end");

            // Runs three frames at 0.25 s each, so every OnFrameUpdate gets a dt of 0.25.
            Frames(3, 0.25f);
            // Pause and focus reach Lua through GameControl's message handlers, and Quit reaches
            // OnQuitGame.
            GameControl.Instance.SendMessage("OnApplicationPause", true);
            GameControl.Instance.SendMessage("OnApplicationFocus", false);
            Application.Quit();

            Assert.Equal("Main,frame 0.25,frame 0.25,pause true,focus false,quit late 3", Lua("Seen"));
            // The frame error is logged as an exception carrying the script location rather than
            // thrown into the test.
            Assert.Contains(log, l => l.StartsWith("Exception") && l.Contains("main.lua:6: bad frame"));
        }

        [Fact]
        public void Lua_CallsTheWraps_SetsTheirFields_AndGetsCSharpErrorsAsLuaErrors()
        {
            StartGame(@"
                function Main()
                    local m, zip, up = Game.LuaManager.Instance(), DecZipManager.Instance, CyletiaVersionUpdate.Instance
                    Game.LuaManager.ENABLE_GC_COLLECT = false
                    zip.unCompressSuccess = true
                    m:SetGameSpeed(2)
                    up:SetPlayerPres('seat', 'east')
                    up.APP_INFO = nil
                    local r = {
                        rawequal(m, Core.Singleton_LuaManager.Instance()), Game.LuaManager.ENABLE_GC_COLLECT, zip.unCompressSuccess,
                        UnityEngine.CameraClearFlags.SolidColor == UnityEngine.CameraClearFlags.Color,
                        UnityEngine.EventSystems.EventTriggerType.IntToEnum(4) == UnityEngine.EventSystems.EventTriggerType.PointerClick,
                        UnityEngine.BatteryStatus.Full, UnityEngine.AudioType.WAV, Game.CommonTool.TextureRotateType.Right,
                        System.Collections.Generic.List_string ~= nil, up:GetPlayerPres('seat') .. ' ' .. up:GetPlayerPres('curVersion') }
                    for _, f in ipairs({
                        function() m:NeedHotUpdate('many') end,
                        function() m:DoFile('missing.lua') end,
                        function() m:ListenToNetMessage(1, 2, {}) end,
                        function() return zip.nothing end }) do
                        local ok, e = pcall(f)
                        r[#r + 1] = e
                    end
                    for i = 1, #r do r[i] = tostring(r[i]) end
                    report = table.concat(r, '|')
                end
                function Report() return report end");

            Assert.Equal(new[] { "true", "false", "true", "true", "true", "Full", "WAV", "Right", "true", "east 1.1.0",
                "main.lua:16: bad argument #2 (number expected, got string)",
                "main.lua:17: cannot open missing.lua: no such file in the search paths",
                "main.lua:18: invalid arguments to method: Game.LuaManager.ListenToNetMessage",
                "main.lua:19: field or property 'nothing' does not exist" }, ((string)Lua("Report")).Split('|'));
            // Values set from Lua are visible from C# afterwards, including nil written to
            // APP_INFO and the game speed as Time.timeScale.
            Assert.False(LuaManager.ENABLE_GC_COLLECT);
            Assert.True(DecZipManager.Instance.unCompressSuccess);
            Assert.Null(CyletiaVersionUpdate.Instance.APP_INFO);
            Assert.Equal(2f, Time.timeScale);
        }

        [Fact]
        public void StateHooks_PhysicsAndClicks_DelayedCalls_AndUnzipProgress_CallLuaFunctions()
        {
            // Handler returns a global by name so C# receives it as a LuaFunction. Hook registers
            // per-frame and destroy functions on a MonoStateCallBack, and the destroy function
            // records whether self is the object it was hooked to.
            StartGame(@"
                hits, updates = {}, 0
                function Main() end
                function Handler(name) return _G[name] end
                function Hook(mono)
                    mono:SetUpdateFunction(function(self) updates = updates + 1 end)
                    mono:SetOnDestroyFunction(function(self) hits[#hits + 1] = 'destroyed ' .. tostring(self == mono) end)
                end
                function Hit(other, info, trigger) hits[#hits + 1] = tostring(other) .. ' on ' .. tostring(trigger) end
                function OnClickGameObject(t) hits[#hits + 1] = 'click ' .. tostring(t) end
                function Later() hits[#hits + 1] = 'later' end
                function Unzip(path)
                    DecZipManager.Instance:StartDecompress(path, function(cur, total, state) hits[#hits + 1] = cur .. '/' .. total .. ' ' .. tostring(state) end)
                end
                function Hits() return table.concat(hits, ',') .. ' updates ' .. updates end");
            GameObject box = new GameObject("Box");
            Lua("Hook", box.AddComponent<MonoStateCallBack>());
            Frames(2);

            // Only the first function slot is filled, so of the enter and exit collisions only the
            // enter adds an entry, while the 2D trigger adds its own. Each entry prints the other
            // object's transform and the trigger component.
            CollisionTrigger trigger = box.AddComponent<CollisionTrigger>();
            trigger.SetCollisionFunc((LuaFunction)Lua("Handler", "Hit"), null, null);
            trigger.SetTriggerFunc2D((LuaFunction)Lua("Handler", "Hit"), null, null);
            box.SendMessage("OnCollisionEnter", new Collision(new GameObject("Wall").AddComponent<Collider>()));
            box.SendMessage("OnCollisionExit", new Collision(new GameObject("Wall").AddComponent<Collider>()));
            box.SendMessage("OnTriggerEnter2D", new GameObject("Coin").AddComponent<Collider2D>());
            // OnMouseUpAsButton on OnClickGameObject calls the Lua global of the same name with
            // the clicked transform.
            box.AddComponent<OnClickGameObject>().SendMessage("OnMouseUpAsButton");

            // Sets up two delayed calls; the one on Closed is destroyed before it fires, so
            // 'later' shows up once. After 0.4 s of frames it has not fired, and after a further
            // 1.0 s it has.
            box.AddComponent<DelayProcessing>().DelayFunction = (LuaFunction)Lua("Handler", "Later");
            GameObject closed = new GameObject("Closed");
            closed.AddComponent<DelayProcessing>().DelayFunction = (LuaFunction)Lua("Handler", "Later");
            Object.Destroy(closed);
            Frames(4, 0.1f);
            Assert.DoesNotContain("later", (string)Lua("Hits"));
            Frames(10, 0.1f);
            // The final count of 17 updates is the 2 + 4 + 10 + 1 frames run before the box is
            // gone; frames in the unzip loop add none.
            Object.Destroy(box);
            Frames(1);

            // A one-entry archive gives a total of 1, so progress reports 0/1 Unzipping twice and
            // then 1/1 UnzipSucceed.
            string zip = Path.Combine(Persistent, "one.zip");
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
                archive.CreateEntry("one.txt");
            Lua("Unzip", zip);
            // Decompression finishes outside the frame loop, so this polls up to 500 frames with
            // short sleeps until the success state appears in the hits string.
            for (int i = 0; i < 500 && !((string)Lua("Hits")).Contains("UnzipSucceed"); i++)
            {
                Frames(1);
                Thread.Sleep(5);
            }
            Assert.Equal("Wall (UnityEngine.Transform) on Box (CollisionTrigger),Coin (UnityEngine.Transform) on Box (CollisionTrigger),"
                + "click Box (UnityEngine.Transform),later,destroyed true,0/1 Unzipping,0/1 Unzipping,1/1 UnzipSucceed updates 17", Lua("Hits"));
        }

        [Fact]
        public void NetMessagesAndConnectionEvents_ReachLua_WithBinaryBodiesIntact()
        {
            // Each net message entry holds the two type numbers, the body length and the body's
            // last byte. The byte buffer {0, 255, 7} keeps its 0 and 255 bytes and gives 3:7. "hi"
            // gives 2:105 and 'abc' sent from Lua gives 3:99, the codes of i and c.
            StartGame(@"
                got = {}
                function Main() end
                function OnNetMessage(msgType, mainType, body) got[#got + 1] = msgType .. '/' .. mainType .. ' ' .. #body .. ':' .. body:byte(-1) end
                function OnConnectState(code, reason) got[#got + 1] = 'state ' .. code .. ' ' .. reason end
                function OnSendResult(ok) got[#got + 1] = 'sent ' .. tostring(ok) end
                function FromLua() Game.LuaManager.Instance():ListenToNetMessage(5, 6, 'abc') end
                function Got() return table.concat(got, ',') end");
            LuaManager manager = LuaManager.Instance();

            manager.ListenToNetMessage(1, 2, new LuaByteBuffer(new byte[] { 0, 255, 7 }));
            manager.ListenToNetMessage(3, 4, "hi");
            manager.AnnounceConnectState(-1, "refused");
            // AnounceSendResult is spelled as the manager declares it.
            manager.AnounceSendResult(false);
            Lua("FromLua");

            Assert.Equal("1/2 3:7,3/4 2:105,state -1 refused,sent false,5/6 3:99", Lua("Got"));
        }

        [Fact]
        public void ReInitAndClose_AskedFromLua_HappenAtTheNextFrame()
        {
            // Reload returns 1 in the same call, so ReInitLua does not tear down the state it runs
            // in; WriteMain swaps main.lua before the frame that rebuilds the state.
            StartGame(@"
                function Main() end
                function Hook(mono) mono:SetUpdateFunction(function() end) end
                function Reload() Game.LuaManager.Instance():ReInitLua() return 1 end");
            Lua("Hook", new GameObject("Hooked").AddComponent<MonoStateCallBack>());

            Assert.Equal(1.0, Lua("Reload"));
            WriteMain("function Main() end function Stop() Game.LuaManager.Instance():Close() return 2 end");
            Frames(1);
            // A Close asked from Lua is also deferred: Stop answers twice, the next frame closes
            // the state, and after that Lua gives null.
            Assert.Equal(2.0, Lua("Stop"));
            Assert.Equal(2.0, Lua("Stop"));
            Frames(1);
            Assert.Null(Lua("Stop"));
            // The hook of the first state is skipped, not called.
            Frames(3);
            Assert.DoesNotContain(log, l => l.StartsWith("Exception") || l.StartsWith("Error"));
        }

        [Fact]
        public void LuaManifest_AnswersFromTheShippedBundle_ThenFromTheOneLuaReloads()
        {
            // Before any reload the manifest comes from the shipped bundle.
            Assert.True(LuaManifest.Instance().HasLuaFile("main.lua"));
            Assert.False(LuaManifest.Instance().HasLuaFile("other.lua"));

            // A bundle here is a zip holding lua_manifest.txt with one file name per line.
            // ReloadLuaManifest replaces the list rather than adding to it, so main.lua is no
            // longer listed.
            string ab = Path.Combine(Persistent, "HotFixRes/m_root/mainhall/luamanifest.ab");
            Directory.CreateDirectory(Path.GetDirectoryName(ab));
            using (ZipArchive zip = ZipFile.Open(ab, ZipArchiveMode.Create))
            using (StreamWriter w = new StreamWriter(zip.CreateEntry("lua_manifest.txt").Open()))
                w.Write("other.lua\n");
            StartGame("function Main() Game.LuaManager.Instance():ReloadLuaManifest() end");

            Assert.True(LuaManifest.Instance().HasLuaFile("other.lua"));
            Assert.False(LuaManifest.Instance().HasLuaFile("main.lua"));
        }

        [Fact]
        public void Lua_MakesPanels_ListensToButtons_AndCapturesTheScreen()
        {
            // CreateUIPanel instantiates the prefab under page and passes the instance to the
            // callback. RegisterButtonListener hands its table back as self, together with the
            // clicked GameObject, and the capture reports success and the path. One frame runs
            // before the report is read and the file checked.
            StartGame(@"
                function Main() end
                function Build(page, button, path)
                    local m = Game.LuaManager.Instance()
                    m:CreateUIPanel(page, 'basic/launch/CustomerServicePanel.prefab', function(panel) made = tostring(panel) end)
                    listening = m:RegisterButtonListener(button, { name = 'shop' }, function(self, go) clicked = self.name .. ' ' .. tostring(go) end)
                    m:CaptureScreenshotForLua(path, function(ok, result) shot = tostring(ok) .. ' ' .. result end)
                end
                function Report() return made .. '|' .. tostring(listening) .. '|' .. tostring(clicked) .. '|' .. tostring(shot) end");
            Transform page = new GameObject("Page", typeof(RectTransform)).transform;
            Button button = new GameObject("Buy", typeof(RectTransform)).AddComponent<Button>();
            string png = Path.Combine(Persistent, "shot.png");

            Lua("Build", page, button, png);
            button.onClick.Invoke();
            Frames(1);

            Assert.NotNull(page.Find("CustomerServicePanel"));
            Assert.Equal("CustomerServicePanel (UnityEngine.GameObject)|true|shop Buy (UnityEngine.GameObject)|true " + png, Lua("Report"));
            Assert.True(File.Exists(png));
        }

        [Fact]
        public void Anchors_FromLuaAndAnchorAdapt_UseTheScreenFittedWhenTheGameStarts()
        {
            // Screen size is static and restored in finally. The expected numbers trace to a
            // fitted size of 1560 by 720, which is 2340 scaled by 720 / 1080. Anchor 3 at (1560,
            // 720) plus (-100, -50) gives (1460, 670), and RightDown at (1560, 0) plus (-10, 20)
            // gives (1550, 20).
            Screen.width = 2340; Screen.height = 1080;
            try
            {
                StartGame(@"
                    function Main() end
                    function Place(t) Game.LuaManager.Instance():SetObjPositionByAnchor(3, t, { x = -100, y = -50, z = 0 }) end");
                Transform badge = new GameObject("Badge").transform;
                Lua("Place", badge);
                AnchorAdapt adapt = new GameObject("Corner").AddComponent<AnchorAdapt>();
                adapt.currentAnchor = Anchor.RightDown;
                adapt.relativePosition = new Vector3(-10, 20, 0);
                Frames(1);
                Assert.Equal(new Vector3(1460, 670, 0), badge.localPosition);
                Assert.Equal(new Vector3(1550, 20, 0), adapt.transform.localPosition);
            }
            finally { Screen.width = 1280; Screen.height = 720; }
        }

        [Fact]
        public void Lua_ReachesThePanelsComponentsAndTheValuesTheWrapsHandIt()
        {
            // Bundles here are zip archives whose entry is the prefab written as JSON. It holds a
            // name, children, a rect flag, and components given by type name with field values;
            // Hero gets a Spine skeleton built from EffectsTests.SpineJson.
            string ab = Path.Combine(Persistent, "HotFixRes/m_root/mine/ui.ab"), shot = Path.Combine(Persistent, "rect.png");
            Directory.CreateDirectory(Path.GetDirectoryName(ab));
            var skeleton = new { type = "Spine.Unity.SkeletonGraphic", fields = new { skeletonDataAsset = new { skeletonJSON = EffectsTests.SpineJson } } };
            var prefab = new { name = "Panel", children = new object[] {
                new { name = "Hero", rect = true, components = new object[] { new { type = "LuaSpineSkeletonGraphic" }, skeleton } },
                new { name = "Label", rect = true, components = new[] { new { type = "UnityEngine.UI.Text", fields = new { m_Font = new { } } } } },
                new { name = "List", children = new[] { new { name = "a" } } } } };
            using (ZipArchive zip = ZipFile.Open(ab, ZipArchiveMode.Create))
            using (StreamWriter w = new StreamWriter(zip.CreateEntry("mine/ui/Panel.prefab").Open()))
                w.Write(JsonSerializer.Serialize(prefab));
            // The start of 'appear' and the value line are logged inside the callback, and the web
            // view reports path pay with order 7 before any frame; 'end appear' and the idle
            // animation follow over the frames. bytes[1] is 255 from '0aff', which shows
            // zero-based indexing, so names[2] is the third of three names. GetComponent(1) fails
            // with an argument error.
            StartGame(@"
                log, T = {}, Game.CommonTool
                local function add(...) local t = {...} for i = 1, select('#', ...) do t[i] = tostring(t[i]) end log[#log + 1] = table.concat(t, ' ') end
                function Main() end
                function Build(shot, bg)
                    Game.LuaManager.Instance():CreateUIPanel(nil, 'mine/ui/Panel.prefab', function(go)
                        local spine = T.Child(go, 'Hero'):GetComponent(typeof(LuaSpineSkeletonGraphic))
                        spine:StartCallBack(function(c, name) add('start', name) end, '')
                        spine:EndCallBack(function(c, name) add('end', name) if name == 'appear' then spine:PlayAnimation('idle') end end, '')
                        spine:PlayAnimation('appear')
                        T.SetTextWithEllipsis(T.Child(go, 'Label'):GetComponent('Text'), '牌局牌局牌局牌局')
                        T.ClearChild(T.Child(go, 'List').transform)
                        local mono = go:AddComponent(typeof(MonoStateCallBack))
                        mono:StartCoroutine(T.CaptureScreenRect(shot, UnityEngine.Rect.New(0, 0, 100, 50), 100, 50, true))
                        T.GenerateQRImage('bg', bg, 60)
                        mono:StartCoroutine(T.MergeQRTexture(bg, 'qr', 30, {x = 0, y = 0}, false, function(t) merged = t end))
                        local names, d, bytes = spine:GetAnimationNameList(), T.StringToDictionary('a=1&b=2'), T.StringToByteArray('0aff')
                        add(names.Length, names[2], d:get_Item('b'), d:ContainsKey('c'), d.Count, bytes[1], go:GetComponent(typeof(ScreenAdapt)), pcall(go.GetComponent, go, 1))
                        UniWebViewManager.Instance():CreateUniWebView(go, function(v, m) add(m.Path, m.Args:get_Item('order')) end, nil):Load('uniwebview://pay?order=7')
                    end)
                end
                function Log() return table.concat(log, '|') end
                function Merged() return merged end");

            Lua("Build", shot, Path.Combine(Persistent, "bg.png"));
            Frames(20);

            Assert.Equal("start appear|3 spin 2 false 2 255 nil false invalid arguments to method: UnityEngine.GameObject.GetComponent|pay 7|end appear|start idle|end idle", Lua("Log"));
            Transform panel = GameObject.Find("Panel").transform;
            // The ellipsis form depends on the label's width, and ClearChild removed the only
            // child of List.
            Assert.Equal("牌局牌局牌...", panel.Find("Label").GetComponent<Text>().text);
            Assert.Equal(0, panel.Find("List").childCount);
            // The captured PNG must decode at the 100 by 50 size that was asked for.
            var png = new Texture2D(2, 2);
            Assert.True(png.LoadImage(File.ReadAllBytes(shot)));
            Assert.Equal((100, 50), (png.width, png.height));
            Assert.IsType<Texture2D>(Lua("Merged"));
        }

        [Fact]
        public void AnAdCallbackHeldPastReInitLua_IsLoggedAsALuaError_AndTheGameRunsOn()
        {
            // Hold stores a Lua function in a C# field and then reinitialises Lua. Calling that
            // function later through an ad load hits the closed state, which is logged as an
            // exception, and the new state still answers One.
            StartGame(@"
                function Main() end
                function One() return 1 end
                function Hold() TalkingSDKAdManager.Instance.m_loadRewardVideoCallBack = function() end Game.LuaManager.Instance():ReInitLua() end");
            Lua("Hold");
            Frames(1);
            TalkingSDKAdManager.Instance.LoadExpressRewardAd("900001", "vertical", "gold", 1, "u1", "");
            Frames(3);

            Assert.Contains(log, l => l.StartsWith("Exception") && l.Contains("the Lua state of this function was closed"));
            Assert.Equal(1.0, Lua("One"));
        }
    }
}
