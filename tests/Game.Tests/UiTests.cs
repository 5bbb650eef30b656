/*
 * Provides a 1280x720 screen, a canvas and an event system for each UI test, plus helpers that
 * make sized UI nodes, simulate swipes and build the game's 2D camera. UiTests drives each
 * component the way the engine would: pointer events from Events, forced canvas updates, and
 * frames ticked through TestEnv. The screen size is captured before the constructor changes it and
 * is restored in Dispose, and a test that changes a static flag resets it in a finally block. The
 * auto-paged view's turn request is static, so the tests share it and depend on running one at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>A screen-sized canvas and an event system; UI nodes, swipes and a camera whose world is the screen.</summary>
    public abstract class UiTestEnv : TestEnv
    {
        /// <summary>
        /// C# runs field initializers before any constructor body, so these hold the screen size
        /// from before this class sets 1280x720.
        /// </summary>
        readonly int _w = Screen.width, _h = Screen.height;
        protected readonly RectTransform Canvas;
        protected readonly EventSystem Events;

        protected UiTestEnv()
        {
            // Tests give screen points against this size, so (640, 360) is the centre.
            Screen.width = 1280; Screen.height = 720;
            Canvas = Ui("Canvas", null, 1280, 720, typeof(Canvas));
            Events = new GameObject("EventSystem", typeof(EventSystem)).GetComponent<EventSystem>();
        }

        public override void Dispose()
        {
            Screen.width = _w; Screen.height = _h;
            base.Dispose();
        }

        /// <summary>A UI node of the given size, centred in its parent.</summary>
        protected static RectTransform Ui(string name, Transform parent, float w, float h, params Type[] components)
        {
            // The default anchors and pivot of a new RectTransform centre it in its parent. With
            // worldPositionStays false, SetParent keeps that local placement.
            var rt = (RectTransform)new GameObject(name, typeof(RectTransform)).transform;
            if (parent != null) rt.SetParent(parent, false);
            rt.sizeDelta = new Vector2(w, h);
            foreach (Type t in components) rt.gameObject.AddComponent(t);
            return rt;
        }

        /// <summary>A finger pressing at from, moving in steps to to and lifting there.</summary>
        protected void Swipe(Vector2 from, Vector2 to, int steps = 4)
        {
            Events.PointerDown(from);
            // Moves are spread evenly, and the last one lands on to. For example, 640 to 670 in 2
            // steps moves to 655 and then to 670. With 0 steps there is no move, only a press and
            // a release.
            for (int i = 1; i <= steps; i++) Events.PointerMove(Vector2.Lerp(from, to, i / (float)steps));
            Events.PointerUp(to);
        }

        /// <summary>The game's 2D camera: scene TestMain's (without its version check), fitted to the screen as the start does.</summary>
        protected static Camera ScreenCamera()
        {
            Program.BuildMainScene();
            // Removing "Main" skips the version check that would start the game, and Init then
            // fits the camera to the current screen size.
            UnityEngine.Object.DestroyImmediate(GameObject.Find("Main"));
            AdaptManager.Instance.Init();
            return Camera.main;
        }
    }

    /// <summary>The UI components driven as the engine drives them: pointer events, canvas updates, frames.</summary>
    public class UiTests : UiTestEnv
    {
        [Fact]
        public void AdaptManager_FitsCameraAndRoot_AndKeepsCornerDistances()
        {
            Screen.width = 2340; Screen.height = 1080;
            Camera cam = ScreenCamera();
            Transform root = GameObject.Find("Sprite_Root2D").transform;
            var badge = new GameObject("badge").transform;
            badge.position = new Vector3(1200, 650, 0);

            AdaptManager.Instance.Init();
            AdaptManager.Instance.SetObjPositionByAnchor(Anchor.RightUp, badge);

            // Fitting by height scales the 720 design height to 1080, a factor of 1.5. The visible
            // width is 2340 / 1.5 = 1560, and the camera centres at half of that, 780, and half
            // the height, 360.
            Assert.Equal(new Vector3(780, 360, -100), cam.transform.localPosition);
            // The screen is 1560 - 1280 = 280 px wider than the design, so the right-up badge
            // moves from 1200 to 1480 and keeps its distance to the corner.
            Assert.Equal(new Vector3(1480, 650, 0), badge.localPosition);
            Assert.Equal(new Vector2(780, 360), AdaptManager.Instance.GetAnchorPosition(Anchor.Middle));
            Assert.Equal(1f, root.localScale.z);

            // The flag is static and would affect later tests, so the finally block puts it back.
            AdaptManager.IS_HEIGHT_ADAPT = false;
            try
            {
                Screen.width = 1920;
                AdaptManager.Instance.Init();
                // Fitting by width gives 1920 / 1280 = 1.5 as the root scale, and the orthographic
                // size is half of the 1080 height.
                Assert.Equal(new Vector3(1.5f, 1.5f, 1.5f), root.localScale);
                Assert.Equal(540f, cam.orthographicSize);
            }
            finally { AdaptManager.IS_HEIGHT_ADAPT = true; }
        }

        [Fact]
        public void CanvasSonRootAdapt_SizesToTheConfiguredScreen()
        {
            RectTransform node = Ui("root", Canvas, 10, 10, typeof(CanvasSonRootAdapt));
            Frames(1);
            Assert.Equal(new Vector2(1280, 720), node.sizeDelta);
        }

        [Fact]
        public void MScrollRect_BuildsAList_ManagesRows_AndScrollsByDrag()
        {
            RectTransform root = Ui("list", Canvas, 200, 300);
            MScrollRect list = MScrollRect.CreateMScrollRect(root, MScrollRect.E_SCROLL_DIRECTION.ESD_VERTICAL);
            Assert.False(root.GetComponent<Mask>().showMaskGraphic);
            Assert.True(list.vertical && !list.horizontal);
            Assert.Equal("scroll_content", list.content.name);
            Assert.IsType<VerticalLayoutGroup>(list.ContentLayoutGroup());

            var rows = Enumerable.Range(0, 5).Select(i => Ui("row" + i, Canvas, 200, 100)).ToList();
            // The order is now row0 to row3, with row0 inserted at the front.
            Assert.True(list.AddChild(rows[1]) && list.AddChild(rows[2]) && list.AddChild(rows[3]));
            Assert.True(list.InsertChild(rows[0], 0));
            // A row that is already in the list is refused, and so is a row wider than the 200 px
            // list.
            Assert.False(list.AddChild(rows[1]));
            Assert.False(list.AddChild(Ui("wide", Canvas, 250, 100)));
            Assert.True(list.RemoveChildAtIndex(3));
            // Removing index 3 takes out row3. Only three rows are left, so index 3 is then out of
            // range.
            Assert.False(list.RemoveChildAtIndex(3));
            Frames(1);
            Assert.Equal(new[] { "row0", "row1", "row2" }, Enumerable.Range(0, 3).Select(i => list.content.GetChild(i).name));
            // The size fitter makes the content as tall as its rows; the layout stacks them from the top.
            Assert.Equal(300f, list.content.rect.height);
            // row2 is the third row, so its centre lies at -(2 * 100 + 50).
            Assert.Equal(-250f, rows[2].anchoredPosition.y);

            // Made again on the same node, the list is kept as it is.
            Assert.Same(list, MScrollRect.CreateMScrollRect(root, MScrollRect.E_SCROLL_DIRECTION.ESD_VERTICAL));
            // Four 100 px rows in a 300 px view leave 100 px to scroll.
            list.AddChild(rows[4]);
            Frames(1);
            Swipe(new Vector2(640, 300), new Vector2(640, 425), 5);
            Frames(1);
            Assert.Equal(100f, list.content.anchoredPosition.y, 1);
            // The upward drag of 125 px leaves the content at its full 100 px overflow, which is
            // normalized 0, the bottom end.
            Assert.Equal(0f, list.verticalNormalizedPosition, 3);
        }

        [Fact]
        public void MScrollRect_HandsCrossDragsOn_ByAngleOrDistance()
        {
            RectTransform root = Ui("list", Canvas, 200, 300);
            MScrollRect list = MScrollRect.CreateMScrollRect(root, MScrollRect.E_SCROLL_DIRECTION.ESD_VERTICAL);
            // Six rows make 600 px of content in a 300 px view.
            foreach (int i in Enumerable.Range(0, 6)) list.AddChild(Ui("row" + i, Canvas, 200, 100));
            Frames(1);
            var calls = new List<string>();
            list.onBeginDragAction += e => calls.Add("begin");
            list.onDragAction += e => calls.Add("drag");
            list.onEndDragAction += e => calls.Add("end");
            // The arguments are 45 degrees, 0.23 and the horizontal direction, and they set when a
            // drag is handed on to onBeginDragAction and the other drag callbacks.
            list.SetPenerateSensitivity(45f, 0.23f, MScrollRect.E_SCROLL_DIRECTION.ESD_HORIZONTAL);

            // (100, 30) is 73 degrees off the list's axis: handed on, the list stays.
            Swipe(new Vector2(640, 360), new Vector2(740, 390));
            // The first move only begins the drag: it is where the angle is measured from.
            Assert.Equal(new[] { "begin", "drag", "drag", "drag", "end" }, calls);
            Assert.Equal(0f, list.content.anchoredPosition.y);

            // Along the axis the list scrolls and nothing more is handed on.
            calls.Clear();
            Swipe(new Vector2(640, 300), new Vector2(650, 380));
            Assert.Equal(new[] { "begin" }, calls);
            // The swipe moves 80 px up in steps of 20. The first step only begins the drag, so the
            // content moves 80 - 20 = 60.
            Assert.Equal(60f, list.content.anchoredPosition.y, 1);
        }

        [Fact]
        public void InsideScrollRect_HandsSidewaysDragsToTheOuterView()
        {
            (ScrollRect outer, AutoPageView _) = Carousel();
            HomePageView home = outer.gameObject.AddComponent<HomePageView>();
            // Without AutoPageView, nothing snaps the outer view back after the swipe.
            UnityEngine.Object.DestroyImmediate(outer.GetComponent<AutoPageView>());
            RectTransform page = (RectTransform)outer.content.GetChild(0);
            RectTransform inner = Ui("inner", page, 100, 100, typeof(Image), typeof(ScrollRect));
            RectTransform list = Ui("list", inner, 100, 300);
            // The list is anchored at the top centre and is 300 px tall inside a 100 px view, so
            // it can scroll vertically.
            list.anchorMin = list.anchorMax = list.pivot = new Vector2(0.5f, 1);
            var innerScroll = inner.GetComponent<ScrollRect>();
            innerScroll.content = list;
            innerScroll.horizontal = false;
            var nested = inner.gameObject.AddComponent<InsideScrollRect>();
            nested.anotherScrollRect = outer;
            nested.homePageView = home;
            Frames(1);

            Swipe(new Vector2(640, 360), new Vector2(600, 360));
            // The drag begins 10 px from the press, past the drag threshold.
            Assert.Equal(-30f, outer.content.anchoredPosition.x, 1);
            // The inner list did not move.
            Assert.Equal(0f, list.anchoredPosition.y);

            outer.content.anchoredPosition = Vector2.zero;
            Swipe(new Vector2(640, 320), new Vector2(640, 380));
            Assert.Equal(0f, outer.content.anchoredPosition.x);
            // The swipe moves 60 px in steps of 15. The first step begins the drag, and the list
            // moves the remaining 45, while the outer view stays still.
            Assert.Equal(45f, list.anchoredPosition.y, 1);
        }

        [Fact]
        public void HollowOutMask_LetsTapsThroughItsHoles_ToTheUiBelow()
        {
            ScreenCamera();
            int clicks = 0;
            // A full-screen button lies under the cover, so a tap that is let through reaches it
            // and counts.
            Ui("button", Canvas, 1280, 720, typeof(Image), typeof(Button)).GetComponent<Button>().onClick.AddListener(() => clicks++);
            RectTransform cover = Ui("guide", Canvas, 1280, 720, typeof(HollowOutMask));
            var mask = cover.GetComponent<HollowOutMask>();
            ICanvasRaycastFilter filter = mask;
            // Before any hole is set, the cover takes the hit.
            Assert.True(filter.IsRaycastLocationValid(new Vector2(550, 400), null));

            // The hole is a circle centred at (500, 400) with radius 100. (550, 400) is 50 px from
            // the centre, inside the hole, so it is not a hit on the cover. (700, 400) is 200 px
            // away and is blocked.
            mask.RefreshMask(new Vector3(500, 400, 0), 100, false);
            Material m = cover.GetComponent<Image>().material;
            Assert.Equal(1, m.GetInt("_Points_Num"));
            Assert.Equal(0, m.GetInt("_Shape"));
            // The vector holds the centre, the radius and 0 for the false flag.
            Assert.Equal("(500.0, 400.0, 100.0, 0.0)", m.GetVectorArray("_Points")[0].ToString());
            Assert.False(filter.IsRaycastLocationValid(new Vector2(550, 400), null));
            Assert.True(filter.IsRaycastLocationValid(new Vector2(700, 400), null));
            Swipe(new Vector2(550, 400), new Vector2(550, 400), 0);
            Swipe(new Vector2(700, 400), new Vector2(700, 400), 0);
            // Only the tap inside the hole reached the button.
            Assert.Equal(1, clicks);

            // The same hole given again as blocking blocks: its old flag went with the old holes.
            mask.RefreshMask(new Vector3(500, 400, 0), 100, true);
            Assert.True(filter.IsRaycastLocationValid(new Vector2(550, 400), null));

            // Rectangles hang down from their top-left point; an entry with a missing key is skipped.
            mask.RefreshMask("[{\"x\":100,\"y\":500,\"width\":180,\"height\":180},"
                + "{\"x\":100,\"y\":500,\"z\":0,\"width\":180,\"height\":180,\"mask\":false}]",
                HollowOutMask.ENUM_MASK_TYPE.EMT_RECTANGLE);
            Assert.Equal(1, m.GetInt("_Shape"));
            Assert.Equal(1, m.GetInt("_Points_Num"));
            Assert.False(filter.IsRaycastLocationValid(new Vector2(280, 320), null));
            // The kept rectangle runs from x 100 to 280 and from y 500 down to 320. Its edge (280,
            // 320) still counts as inside, and one pixel further right is blocked.
            Assert.True(filter.IsRaycastLocationValid(new Vector2(281, 320), null));
        }

        [Fact]
        public void GuideHole_BlocksAllButTheTargetRectangle()
        {
            Camera cam = ScreenCamera();
            Canvas c = Canvas.GetComponent<Canvas>();
            // In camera mode, the canvas maps screen points through the game camera.
            c.renderMode = RenderMode.ScreenSpaceCamera;
            c.worldCamera = cam;
            RectTransform target = Ui("target", null, 50, 40);
            target.position = new Vector3(125, 220, 0);
            var hole = Ui("hole", Canvas, 1280, 720, typeof(Image), typeof(GuideHole)).GetComponent<GuideHole>();

            hole.SetTarget(target);

            // The vector holds the target's centre and size.
            Assert.Equal("(125.0, 220.0, 50.0, 40.0)", hole.GetComponent<Image>().material.GetVector("_Hole").ToString());
            Assert.False(hole.IsRaycastLocationValid(new Vector2(120, 210), cam));
            Assert.True(hole.IsRaycastLocationValid(new Vector2(10, 10), cam));
            // The test expects no hit when no camera is given, even outside the target.
            Assert.False(hole.IsRaycastLocationValid(new Vector2(10, 10), null));
        }

        [Fact]
        public void RoundImage_BuildsARoundedSquareFan_InsideItsRect()
        {
            var img = Ui("round", Canvas, 100, 100, typeof(RoundImage)).GetComponent<RoundImage>();
            img.color = Color.red;
            UnityEngine.Canvas.ForceUpdateCanvases();

            Mesh mesh = img.canvasRenderer.GetMesh();
            // Thirty indices make 10 triangles over the 12 vertices.
            Assert.Equal(12, mesh.vertexCount);
            Assert.Equal(30, mesh.triangles.Length);
            Assert.Equal(new Vector3(0, -50, 0), mesh.vertices[0]);
            // 50 / sqrt(2) is about 35.36, which puts vertex 1 at 45 degrees on a radius-50 arc
            // between (0, -50) and (-50, 0).
            Assert.Equal(-35.36f, mesh.vertices[1].x, 2);
            Assert.Equal(new Vector3(-50, 0, 0), mesh.vertices[2]);
            Assert.All(mesh.vertices, v => Assert.True(Mathf.Abs(v.x) <= 50.001f && Mathf.Abs(v.y) <= 50.001f));
            Assert.All(mesh.colors32, c => Assert.Equal(new Color32(255, 0, 0, 255), c));
            // (590, 310) is 50 px left of and 50 px below the centre, a corner of the rect outside
            // the rounded outline, and it still counts as a hit.
            Assert.True(img.IsRaycastLocationValid(new Vector2(590, 310), null));
        }

        static Color32 Red => new Color32(255, 0, 0, 255);
        static Color32 Blue => new Color32(0, 0, 255, 255);

        [Fact]
        public void MTextGradient_ColoursTheTextAcrossAndDown_TheSameAtEveryRebuild_NotWhenDisabled()
        {
            RectTransform node = Ui("label", Canvas, 20, 20, typeof(MTextGradient));
            var text = node.GetComponent<Text>();
            text.fontSize = 20;
            text.text = "ab";
            var gradient = node.GetComponent<MTextGradient>();
            gradient.colorHorizontalList = new List<Color32> { Red, Blue };
            Frames(1);
            Color32[] colours = text.canvasRenderer.GetMesh().colors32;
            Assert.Equal(Red, colours[0]);
            Assert.Equal(Blue, colours[5]);
            // Half of 255, truncated, is 127, so vertex 7 is the midpoint colour between red and
            // blue.
            Assert.Equal(new Color32(127, 0, 127, 255), colours[7]);

            gradient.horizontalReverse = true;
            for (int i = 0; i < 2; i++)
            {
                text.SetVerticesDirty();
                UnityEngine.Canvas.ForceUpdateCanvases();
                // Both rebuilds give the same reversed result, so the reversal does not toggle
                // back on the next rebuild.
                Assert.Equal(Blue, text.canvasRenderer.GetMesh().colors32[0]);
            }
            // The reversal leaves the colour list as it was.
            Assert.Equal(Red, gradient.colorHorizontalList[0]);

            // Three or more colours down a glyph add rows: one strip of six vertices per band.
            Color32 green = new Color32(0, 255, 0, 255), white = new Color32(255, 255, 255, 255);
            gradient.colorVerticalList = new List<Color32> { Red, green, Blue, white };
            text.text = "a";
            UnityEngine.Canvas.ForceUpdateCanvases();
            Mesh mesh = text.canvasRenderer.GetMesh();
            // Four colours make three bands of six vertices each, which is 18.
            Assert.Equal(18, mesh.vertexCount);
            Assert.Equal(Red, mesh.colors32[0]);
            Assert.Equal(green, mesh.colors32[2]);
            // The glyph spans y from 10 down to -10, and the first band ends a third of its 20 px
            // height below the top.
            Assert.Equal(10f - 20f / 3f, mesh.vertices[2].y, 3);
            Assert.Equal(white, mesh.colors32[14]);

            // Reversed down, every rebuild runs the same way, with two colours and with more.
            gradient.verticalReverse = true;
            // The array is built before the loop runs, so its second entry is the four-colour list
            // and not the two-colour list the first pass assigns.
            foreach (var (list, top) in new[] { (new List<Color32> { Red, Blue }, Red), (gradient.colorVerticalList, white) })
            {
                gradient.colorVerticalList = list;
                for (int i = 0; i < 2; i++)
                {
                    text.SetVerticesDirty();
                    UnityEngine.Canvas.ForceUpdateCanvases();
                    Assert.Equal(top, text.canvasRenderer.GetMesh().colors32[0]);
                }
            }

            // Disabled, it leaves the text as the text draws it.
            gradient.enabled = false;
            UnityEngine.Canvas.ForceUpdateCanvases();
            mesh = text.canvasRenderer.GetMesh();
            Assert.Equal(4, mesh.vertexCount);
            // The four vertices of the glyph keep the text's default white.
            Assert.All(mesh.colors32, c => Assert.Equal(new Color32(255, 255, 255, 255), c));
        }

        [Fact]
        public void MTextGradient_OneColour_ReachesTheVertexPastTheLastBand()
        {
            var gradient = Ui("label", Canvas, 20, 20, typeof(MTextGradient)).GetComponent<MTextGradient>();
            gradient.colorHorizontalList = new List<Color32> { Red };
            var vh = new VertexHelper();
            // Vertices 0 and 1 lie at the left x and vertices 2 and 3 at the right x. Vertex 3 is
            // therefore on the far right edge.
            vh.AddUIVertexQuad(Enumerable.Range(0, 4).Select(i => new UIVertex { position = new Vector3(i < 2 ? -70.82f : 188.77f, i % 2) }).ToArray());

            gradient.ModifyMesh(vh);

            var v = new UIVertex();
            vh.PopulateUIVertex(ref v, 3);
            Assert.Equal(Red, v.color);
        }

        [Fact]
        public void ExtensionButton_PressDragRelease_CallsBackInOrder_AndGrowsWhilePressed()
        {
            // ButtonEffect is what scales the node while it is pressed.
            RectTransform node = Ui("btn", Canvas, 200, 100, typeof(Image), typeof(CyletiaExtensionButton), typeof(ButtonEffect));
            var btn = node.GetComponent<CyletiaExtensionButton>();
            var log = new List<string>();
            btn.onPointerDownCallback = e => log.Add("down");
            btn.onPointerUpCallback = e => log.Add("up");
            btn.onDragCallback = e => log.Add(e.dragging ? "drag" : "begin");
            btn.onEnterCallback = (e, sender) => log.Add(sender == (object)btn ? "enter" : "enter?");
            btn.onExitCallback = (e, sender) => log.Add(sender == (object)btn ? "exit" : "exit?");
            btn.onClick.AddListener(() => log.Add("click"));
            Frames(1);

            Events.PointerDown(new Vector2(640, 360));
            Assert.Equal(new Vector3(1.05f, 1.05f, 1.05f), node.localScale);
            Events.PointerMove(new Vector2(660, 360));
            Events.PointerMove(new Vector2(670, 360));
            Events.PointerUp(new Vector2(670, 360));

            // The drag callback logs "begin" when e.dragging is false. It is called once before
            // the drag starts, twice during it, and once more after the click.
            Assert.Equal(new[] { "enter", "down", "begin", "drag", "drag", "up", "click", "drag", "exit" }, log);
            Assert.Equal(Vector3.one, node.localScale);

            btn.interactable = false;
            log.Clear();
            Swipe(new Vector2(640, 360), new Vector2(640, 360), 0);
            // A button that is not interactable gives no click for a tap.
            Assert.DoesNotContain("click", log);
        }

        [Fact]
        public void UIDepth_SortsTheUiCanvas_OrTheActiveRenderers()
        {
            var ui = Ui("panel", Canvas, 10, 10).gameObject.AddComponent<UIDepth>();
            ui.order = 5;
            var world = new GameObject("fx");
            var shown = new GameObject("shown", typeof(Renderer)).GetComponent<Renderer>();
            var hidden = new GameObject("hidden", typeof(Renderer)).GetComponent<Renderer>();
            shown.transform.SetParent(world.transform);
            hidden.transform.SetParent(world.transform);
            hidden.gameObject.SetActive(false);
            var fx = world.AddComponent<UIDepth>();
            fx.isUI = false;
            fx.order = 7;
            // The depths are applied during this frame.
            Frames(1);

            Canvas c = ui.GetComponent<Canvas>();
            Assert.True(c.overrideSorting);
            Assert.Equal(5, c.sortingOrder);
            Assert.Equal(7, shown.sortingOrder);
            // The renderer under an inactive object keeps the default order of 0.
            Assert.Equal(0, hidden.sortingOrder);
        }

        [Fact]
        public void LorvezaToggledObjects_FollowsTheToggle()
        {
            var go = new GameObject("toggle");
            // The object is inactive while the component is added and its lists are set, so they
            // are in place when it is enabled.
            go.SetActive(false);
            var toggled = go.AddComponent<LorvezaToggledObjects>();
            GameObject on = new GameObject("on"), off = new GameObject("off");
            toggled.activate = new List<GameObject> { on };
            // A null entry in a list is expected to cause no failure.
            toggled.deactivate = new List<GameObject> { off, null };
            go.SetActive(true);
            Assert.False(on.activeSelf);
            // When it is enabled with the toggle off, the activate list is hidden and the
            // deactivate list is shown.
            Assert.True(off.activeSelf);

            go.GetComponent<Toggle>().isOn = true;
            Assert.True(on.activeSelf);
            Assert.False(off.activeSelf);
        }

        /// <summary>A 100x100 horizontal scroll view at the screen centre with pages "page1".."page4" (or as many as asked).</summary>
        (ScrollRect, AutoPageView) Carousel(int count = 4)
        {
            RectTransform view = Ui("view", Canvas, 100, 100, typeof(Image), typeof(ScrollRect));
            RectTransform content = Ui("content", view, 100 * count, 100);
            // With the pivot at x 0, anchoredPosition.x is the content's left edge. For example,
            // -200 shows the third page.
            content.anchorMin = content.anchorMax = content.pivot = new Vector2(0, 0.5f);
            var layout = content.gameObject.AddComponent<HorizontalLayoutGroup>();
            // The layout only places the pages and leaves each one at 100 px.
            layout.childControlWidth = layout.childControlHeight = layout.childForceExpandWidth = layout.childForceExpandHeight = false;
            for (int i = 1; i <= count; i++) Ui("page" + i, content, 100, 100);
            var scroll = view.GetComponent<ScrollRect>();
            scroll.content = content;
            scroll.vertical = false;
            // AutoPageView is added last, once the content is set.
            return (scroll, view.gameObject.AddComponent<AutoPageView>());
        }

        [Fact]
        public void AutoPageView_TurnsOnRequest_SnapsAfterSwipes_AndLoops()
        {
            (ScrollRect scroll, AutoPageView pages) = Carousel();
            var reports = new List<(int, int)>();
            pages.OnPageChanged = (count, page) => reports.Add((count, page));

            // The turn request is static and is shared by every AutoPageView.
            AutoPageView.SetToTurnPage(0, true);
            Frames(12);
            Assert.False(AutoPageView.m_isTurn);
            // Four pages have three gaps, so the next page is at 1/3.
            Assert.Equal(1 / 3f, scroll.horizontalNormalizedPosition, 3);
            Assert.Equal((4, 1), reports.Last());
            Assert.Equal(1, pages.currentPage);

            // A swipe of 190 px to the left (more than 72 px, a tenth of the screen height) turns one page.
            Swipe(new Vector2(640, 360), new Vector2(450, 360));
            Frames(12);
            Assert.Equal(2 / 3f, scroll.horizontalNormalizedPosition, 3);
            Assert.Equal(2, pages.currentPage);
            // Page 2 is two 100 px pages in, at -200.
            Assert.Equal(-200f, scroll.content.anchoredPosition.x, 1);

            // A short swipe springs back.
            Swipe(new Vector2(640, 360), new Vector2(600, 360));
            // A 40 px swipe is below the 72 px turn distance.
            Frames(12);
            Assert.Equal(2, pages.currentPage);

            // Reaching the last page moves the first child to the end and steps back, so the pages loop.
            Swipe(new Vector2(640, 360), new Vector2(450, 360));
            Frames(12);
            Assert.Equal(new[] { "page2", "page3", "page4", "page1" },
                Enumerable.Range(0, 4).Select(i => scroll.content.GetChild(i).name));
            // page4 is now at index 2, which is the position 2/3.
            Assert.Equal(2 / 3f, scroll.horizontalNormalizedPosition, 3);
            Assert.Equal((4, 3), reports.Last());
            Assert.Equal(3, pages.currentPage);
        }

        [Fact]
        public void AutoPageView_SnapsBeforeAnyTurnRequest_AndTurnsOnceItsPagesCome()
        {
            var logged = new List<LogType>();
            Application.LogCallback onLog = (message, stack, type) => logged.Add(type);
            // The log handler is removed before the checks, so it does not outlive this test.
            Application.logMessageReceived += onLog;
            (ScrollRect scroll, AutoPageView pages) = Carousel();
            Frames(1);

            // No turn asked for yet and no page handler set: a swipe still snaps to the next page.
            Swipe(new Vector2(640, 360), new Vector2(450, 360));
            Frames(12);
            Application.logMessageReceived -= onLog;
            Assert.Equal(1 / 3f, scroll.horizontalNormalizedPosition, 3);
            Assert.Equal(1, pages.currentPage);
            Assert.DoesNotContain(LogType.Exception, logged);
            // The first carousel is removed before a second one is made.
            UnityEngine.Object.DestroyImmediate(scroll.gameObject);

            // A turn asked for while the content is empty is made once the pages are there.
            (scroll, pages) = Carousel();
            List<Transform> children = Enumerable.Range(0, 4).Select(i => scroll.content.GetChild(i)).ToList();
            // The pages are detached while the turn request waits.
            children.ForEach(c => c.SetParent(null, false));
            AutoPageView.SetToTurnPage(0, true);
            Frames(2);
            children.ForEach(c => c.SetParent(scroll.content, false));
            Frames(12);
            Assert.Equal(1 / 3f, scroll.horizontalNormalizedPosition, 3);
            Assert.Equal(1, pages.currentPage);
        }

        [Fact]
        public void AutoPageView_StepsOverShownPagesOnly_AndReadsTwoDigitPageNumbers()
        {
            (ScrollRect scroll, AutoPageView pages) = Carousel(11);
            RectTransform hidden = Ui("spare", scroll.content, 100, 100);
            hidden.SetSiblingIndex(5);
            // The hidden page sits among the shown ones and is not counted.
            hidden.gameObject.SetActive(false);

            // Eleven shown pages: a turn steps a tenth of the way.
            AutoPageView.SetToTurnPage(0, true);
            Frames(12);
            // Eleven shown pages have ten gaps, so one step is 0.1.
            Assert.Equal(0.1f, scroll.horizontalNormalizedPosition, 3);

            // Two swipes to the right go back past page1 and round to page11.
            for (int i = 0; i < 2; i++)
            {
                Swipe(new Vector2(640, 360), new Vector2(830, 360));
                Frames(12);
            }
            Assert.Equal("page11", scroll.content.GetChild(1).name);
            // After looping, page11 is the second child and the current page is 10.
            Assert.Equal(10, pages.currentPage);
        }
    }
}
