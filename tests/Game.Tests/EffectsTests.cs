/*
 * Drives the effect and animation components through the TestEnv frame loop and checks what each
 * leaves on transforms, cameras, renderers, materials and Spine skeletons. Most tests configure
 * components on an inactive object and then activate it, so the enable-time code sees the
 * configured fields. SpineObject builds a SkeletonGraphic on the inline SpineJson skeleton, whose
 * animation lengths set the expected frame counts; as the comment in the Spine list test states,
 * these assume 0.05 s per frame. SpineLua holds the Lua side, which sets up start and end
 * callbacks, plays animations and collects a log that the tests read back.
 */
using System.Collections.Generic;
using System.Linq;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class EffectsTests : TestEnv
    {
        /// <summary>
        /// These four corners are the Bezier control points, so the path starts at (0,0,0) and ends
        /// at (10,0,0).
        /// </summary>
        static readonly Vector3[] Square = { new Vector3(0, 0, 0), new Vector3(0, 10, 0), new Vector3(10, 10, 0), new Vector3(10, 0, 0) };

        [Fact]
        public void Effect_FliesAlongChosenWaypoints_EndsOnTheLast_CallsBackOnce()
        {
            var root = new GameObject("fx");
            root.SetActive(false);
            var fx = root.AddComponent<Effect3DController>();
            fx.effect = new GameObject("effect").transform;
            fx.curve = AnimationCurve.Constant(0f, 1f, 1f);
            fx.speed = 5f;
            fx.pos = 1;
            foreach (Vector3 p in Square)
            {
                var wp = new GameObject("wp").transform;
                wp.position = p;
                fx.leftpaths.Add(wp);
            }
            // Activating the object here means an OnEnable run is already under way before Play is
            // called.
            root.SetActive(true);   // OnEnable starts a run with no callback

            int calls = 0, frames = 0;
            fx.Play(1, () => calls++);
            // The loop counts frames until the callback fires, with a limit of 1000.
            while (calls == 0 && frames < 1000) { Frames(1); frames++; }

            // Sampling with the controller's own bezierCount gives the same curve, whose first and
            // last points are the first and last control points.
            List<Vector3> samples = BezierTool.Instance().GetTrackPoint(Square, fx.bezierCount);
            Assert.Equal(Square[0], samples[0]);
            Assert.Equal(Square[3], samples[samples.Count - 1]);
            // Even with the OnEnable run also started, the callback passed to Play fires exactly
            // once.
            Assert.Equal(1, calls);
            Assert.Equal(Square[3], fx.effect.position);
            // one run at speed 5: the path can't be covered faster than its length allows
            float length = 0f;
            for (int i = 1; i < samples.Count; i++) length += Vector3.Distance(samples[i - 1], samples[i]);
            // At speed 5 and 0.05 s a frame, each frame covers at most 0.25 units, so a path 20
            // units long needs at least 80 frames.
            Assert.True(frames >= length / (fx.speed * 0.05f), frames + " frames for " + length);
        }

        [Fact]
        public void ShakeScreen_JittersTheViewport_ThenRestoresIt()
        {
            var cam = new GameObject("cam").AddComponent<Camera>();
            // Shaking a null camera is expected neither to throw nor to disturb the real camera's
            // shake.
            ShakeScreen.Instance.StartShake(null, 1f, 1f);
            ShakeScreen.Instance.StartShake(cam, 0.5f, 0.05f);
            bool moved = false;
            for (int i = 0; i < 8; i++)
            {
                Frames(1);
                Rect r = cam.rect;
                moved |= r.x != 0f || r.y != 0f;
                // With a magnitude of 0.05, the viewport origin stays within ±0.05 while the width
                // stays 1.
                Assert.InRange(r.x, -0.05f, 0.05f);
                Assert.InRange(r.y, -0.05f, 0.05f);
                Assert.Equal(1f, r.width);
            }
            Assert.True(moved);
            // After twelve frames, past the 0.5 s duration at 0.05 s a frame, the rect is back to
            // the full viewport.
            Frames(4);
            Assert.Equal(new Rect(0, 0, 1, 1), cam.rect);
        }

        [Fact]
        public void PSScale_ScalesObjectAndChildSystems_InLocalMode()
        {
            var go = new GameObject("ps");
            go.SetActive(false);
            var child = new GameObject("child");
            child.transform.SetParent(go.transform);
            ParticleSystem ps = child.AddComponent<ParticleSystem>();
            ParticleSystem.MainModule main = ps.main;
            // The system starts in Hierarchy mode so that a switch to Local shows up in the
            // assert.
            main.scalingMode = ParticleSystemScalingMode.Hierarchy;
            go.AddComponent<PSScale>().particleScale = 2f;
            go.SetActive(true);
            Frames(1);

            // A particleScale of 2 is expected on both the object's and the child's local scale.
            Assert.Equal(Vector3.one * 2f, go.transform.localScale);
            Assert.Equal(Vector3.one * 2f, child.transform.localScale);
            Assert.Equal(ParticleSystemScalingMode.Local, ps.main.scalingMode);
        }

        [Fact]
        public void ParticleSortingOrder_SetsEveryChildRenderer()
        {
            var go = new GameObject("fx");
            go.SetActive(false);
            var child = new GameObject("child");
            child.transform.SetParent(go.transform);
            // Adding a ParticleSystem also adds a ParticleSystemRenderer, which is the Renderer
            // read below.
            child.AddComponent<ParticleSystem>();
            var order = go.AddComponent<ParticleSortingOrder>();
            order.order = 7;
            order.layername = "Effect";
            go.SetActive(true);

            Renderer r = child.GetComponent<Renderer>();
            Assert.Equal(7, r.sortingOrder);
            Assert.Equal("Effect", r.sortingLayerName);
        }

        [Fact]
        public void RectLight_WritesTheSpritesAtlasRectToTheMaterial()
        {
            var go = new GameObject("light");
            go.SetActive(false);
            // The rectangle is 128×64 at (256,128) in a 1024×512 texture: 128/1024 = 0.125, 64/512
            // = 0.125, 256/1024 = 0.25 and 128/512 = 0.25.
            go.AddComponent<Image>().sprite = Sprite.Create(new Texture2D(1024, 512), new Rect(256, 128, 128, 64), Vector2.zero);
            go.AddComponent<RectLight>();
            go.SetActive(true);

            Material mat = go.GetComponent<Image>().material;
            Assert.Equal(0.125f, mat.GetFloat("_WidthRate"));
            Assert.Equal(0.125f, mat.GetFloat("_HeightRate"));
            Assert.Equal(0.25f, mat.GetFloat("_XOffset"));
            Assert.Equal(0.25f, mat.GetFloat("_YOffset"));
        }

        [Fact]
        public void MoveTransform_DriftsUp_UntilATurnRotateTrigger()
        {
            var mover = new GameObject("mover").AddComponent<MoveTransform>();
            mover.Speed = 2f;
            // Five frames of 0.1 s at speed 2 move the object up by 1 unit.
            Frames(5, 0.1f);
            Assert.Equal(1f, mover.transform.position.y, 3);

            var other = new GameObject("other").AddComponent<Collider2D>();
            // A trigger from an untagged collider does not stop the drift, so y reaches 2.
            mover.SendMessage("OnTriggerEnter2D", other);
            Frames(5, 0.1f);
            Assert.Equal(2f, mover.transform.position.y, 3);

            var turn = new GameObject("turn") { tag = "TurnRotate" }.AddComponent<Collider2D>();
            // A TurnRotate-tagged trigger stops the upward drift, so y stays at 2.
            mover.SendMessage("OnTriggerEnter2D", turn);
            Frames(5, 0.1f);
            Assert.Equal(2f, mover.transform.position.y, 3);
        }

        /// <summary>
        /// appear lasts 0.5 s (root scale), idle 0.25 s (slot color) and spin 1 s (root rotation);
        /// the frame counts in the tests come from these times.
        /// </summary>
        internal const string SpineJson = @"{""skeleton"":{""spine"":""3.8""},""animations"":{
            ""appear"":{""bones"":{""root"":{""scale"":[{""time"":0},{""time"":0.5,""x"":1.2}]}}},
            ""idle"":{""slots"":{""body"":{""color"":[{""color"":""ffffffff""},{""time"":0.25,""color"":""ff0000ff""}]}}},
            ""spin"":{""bones"":{""root"":{""rotate"":[{""angle"":0},{""time"":1,""angle"":360}]}}}}}";

        /// <summary>An inactive UI object with a SkeletonGraphic on the test skeleton, then the given components.</summary>
        internal static GameObject SpineObject(params System.Type[] components)
        {
            var go = new GameObject("spine");
            // The object stays inactive so that the caller's components are added and configured
            // before anything reads the skeleton on enable.
            go.SetActive(false);
            go.AddComponent<SkeletonGraphic>().skeletonDataAsset = new SkeletonDataAsset { skeletonJSON = new TextAsset(SpineJson) { name = "hero" } };
            foreach (System.Type t in components) go.AddComponent(t);
            return go;
        }

        [Fact]
        public void SpineList_PlaysItsEntriesInOrder_OneAfterAnother()
        {
            GameObject go = SpineObject(typeof(LuaSpineSkeletonGraphicList));
            var list = go.GetComponent<LuaSpineSkeletonGraphicList>();
            list.isAcitiveRestart = true;
            foreach (string name in new[] { "appear", "idle", "spin" })
                list.ListGraphicListDatas.Add(new LuaSpineSkeletonGraphicList.GraphicListData { animationName = name, isLoop = name == "spin" });
            var started = new List<string>();
            var frames = new List<int>();
            // Initialize runs first so that AnimationState exists before the Start handler is
            // attached.
            go.GetComponent<SkeletonGraphic>().Initialize(false);
            go.GetComponent<SkeletonGraphic>().AnimationState.Start += e => { started.Add(e.Animation.Name); frames.Add(Time.frameCount); };
            go.SetActive(true);
            Frames(30);

            Assert.Equal(new[] { "appear", "idle", "spin" }, list.GetAnimationNameList());
            Assert.Equal(new[] { "appear", "idle", "spin" }, started);
            Assert.Equal(10, frames[1] - frames[0]);    // appear lasts 0.5 s, idle 0.25 s, at 0.05 s a frame
            Assert.Equal(5, frames[2] - frames[1]);
            Assert.Equal("spin", go.GetComponent<SkeletonGraphic>().AnimationState.GetCurrent(0).Animation.Name);
        }

        /// <summary>
        /// The Lua callbacks log "start" or "end" with the animation name and an argument;
        /// PlaySpine and PlayAll set a fade or scale of 0.3 s and 0.5 s before playing.
        /// </summary>
        const string SpineLua = @"
            log = {}
            function Main() end
            local function started(c, name, arg) log[#log + 1] = 'start ' .. name .. ' ' .. arg end
            local function ended(c, name, arg) log[#log + 1] = 'end ' .. name .. ' ' .. arg end
            function PlaySpine(spine)
                spine:StartCallBack(started, 'x')
                spine:EndCallBack(ended, 'y', 0.2)
                spine:InitFadeOrScale(true, false, 0.3)
                spine:PlayAnimation('idle')
            end
            function PlayAll(call, name, loop)
                call:StartCallBack(started, 'a')
                call:EndCallBack(ended, 'b')
                call:InitFadeOrScale(false, true, 0.5)
                call:RestartPlayAllAnimation(name, loop)
            end
            function Log() return table.concat(log, ';') end";

        [Fact]
        public void SpineGraphic_FromLua_TellsStartAndEnd_EndAfterDelayAndFade()
        {
            GameObject go = SpineObject(typeof(LuaSpineSkeletonGraphic));
            go.SetActive(true);
            StartGame(SpineLua);
            Lua("PlaySpine", go.GetComponent<LuaSpineSkeletonGraphic>());    // idle: 0.25 s
            // The start entry is logged during the call itself.
            Assert.Equal("start idle y", Lua("Log"));

            Frames(11);     // complete at 0.25 s, the delay ends at 0.45 s, the fade runs
            CanvasGroup group = go.GetComponent<CanvasGroup>();
            // Mid-fade, the alpha is strictly between 0 and 1, and no end entry has been logged
            // yet.
            Assert.InRange(group.alpha, 0.01f, 0.99f);
            Assert.Equal("start idle y", Lua("Log"));
            // After eighteen frames (0.9 s), past 0.45 s plus the 0.3 s fade, the alpha is 0 and
            // the end entry is logged.
            Frames(7);
            Assert.Equal(0f, group.alpha);
            Assert.Equal("start idle y;end idle y", Lua("Log"));

            go.GetComponent<LuaSpineSkeletonGraphic>().PlayAnimation();     // the first animation, and the alpha back
            Assert.Equal(1f, group.alpha);
            Assert.Equal("appear", go.GetComponent<SkeletonGraphic>().AnimationState.GetCurrent(0).Animation.Name);
        }

        [Fact]
        public void SpineCall_FromLua_PlaysOnEverySkeleton_TellsEndAfterScalingAway()
        {
            GameObject go = SpineObject(typeof(SpineSkeletonGraphicCall));
            GameObject other = SpineObject();
            // The child skeleton sits under the calling object, so PlayAll is expected to play
            // appear on it too.
            other.transform.SetParent(go.transform);
            other.SetActive(true);
            go.SetActive(true);
            StartGame(SpineLua);
            Lua("PlayAll", go.GetComponent<SpineSkeletonGraphicCall>(), "appear", false);
            Assert.Equal("appear", other.GetComponent<SkeletonGraphic>().AnimationState.GetCurrent(0).Animation.Name);
            Assert.Equal("start appear b", Lua("Log"));

            Frames(22);     // 0.5 s of animation, then 0.5 s of scaling
            Assert.Equal(Vector3.zero, go.transform.localScale);
            Assert.Equal("start appear b;end appear b", Lua("Log"));

            // Playing again puts the scale back to one before the next run.
            Lua("PlayAll", go.GetComponent<SpineSkeletonGraphicCall>(), "idle", true);
            Assert.Equal(Vector3.one, go.transform.localScale);
        }
    }
}
