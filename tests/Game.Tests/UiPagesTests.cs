/*
 * Exercises the paged view, the bag grid, the grid container, the demo scroll view and the drag
 * component from a fresh Lua state made for each test. Lua callbacks all go through the global
 * record function, which collects its first argument in a log table. Log then drains that table,
 * so each check sees only the calls since the one before it. Pointer presses and moves go through
 * the event system of UiTestEnv, and Frames ticks the engine loop until the snapping motions
 * settle. Dispose closes the Lua state before the base class resets the engine and the screen.
 */
using System.Collections.Generic;
using System.Linq;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>The paged and grid scroll views, and the Lua-facing input glue.</summary>
    public class UiPagesTests : UiTestEnv
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so each test gets its own Lua state,
        /// and Dispose closes it.
        /// </summary>
        readonly LuaState lua = new LuaState();

        public UiPagesTests()
        {
            lua.Start();
            // record stores its first argument (a page index from the paged view, or a tag name
            // from the drag component) in the log table and its second argument in the global
            // last, which the drag test reads back.
            lua.DoString("log = {} function record(...) local a = {...} log[#log + 1] = a[1] last = a[2] end");
        }

        public override void Dispose()
        {
            // The Lua state is closed first; the base class then resets the engine and deletes the
            // temporary folders.
            lua.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// The log is joined with commas and emptied in the same call. For example, the calls
        /// record(0) and then record(1) give "0,1", and the next call to Log starts from nothing.
        /// </summary>
        string Log() => (string)lua.DoString("local s = table.concat(log, ',') log = {} return s")[0];

        /// <summary>A 100x100 view at the screen centre and a hidden 100x100 page template.</summary>
        (RectTransform, GameObject) ViewAndTemplate()
        {
            // Of these nodes, only the view carries an Image, and the swipes in these tests start
            // over it.
            RectTransform root = Ui("pages", Canvas, 100, 100, typeof(Image));
            // The template has no parent and stays hidden, so it never shows as a page itself.
            GameObject template = Ui("page", null, 100, 100).gameObject;
            template.SetActive(false);
            return (root, template);
        }

        [Fact]
        public void PagesView_SnapsToThePageOfADrag_AndReportsItToLua()
        {
            (RectTransform root, GameObject template) = ViewAndTemplate();
            PagesView view = PagesView.CreatePagesView(root, template, lua.GetFunction("record"), false);
            for (int i = 0; i < 4; i++) view.AddChild(Ui("p" + i, null, 80, 80));
            // Four pages of the template's 100x100 size sit side by side, which gives a 400x100
            // content. The children were made at 80x80 and are resized to the template's size.
            Assert.Equal(new Vector2(400, 100), view.content.sizeDelta);
            Assert.All(Enumerable.Range(0, 4), i => Assert.Equal(new Vector2(100, 100), ((RectTransform)view.content.GetChild(i)).sizeDelta));
            // A template wider than its view (120 against 100) makes creation return null. The
            // cast picks the overload that takes a callback delegate.
            Assert.Null(PagesView.CreatePagesView(Ui("other", Canvas, 100, 100), Ui("big", null, 120, 100).gameObject, (PagesView.FinishTurnPage)null));

            // A slow drag of 168 px to the left (past the 10 px threshold) ends nearest page 2 of [0, 1/3, 2/3, 1].
            Swipe(new Vector2(680, 360), new Vector2(470, 360), 5);
            // The page is reported to Lua once, on release, before any frame runs.
            Assert.Equal("2", Log());
            Frames(20, 0.05f);
            Assert.Equal(2 / 3f, view.horizontalNormalizedPosition, 2);
            // Page 2 sits at normalized position 2/3 of the 300 px that can scroll, so the content
            // is shifted left by 200 px, which is two 100 px pages.
            Assert.Equal(-200f, view.content.anchoredPosition.x, 0);

            // A jump from code becomes the current page: the next flick to the left goes on from it.
            view.ChangePage(0, false);
            // With false as its second argument, ChangePage sets the position at once, without
            // frames.
            Assert.Equal(0f, view.horizontalNormalizedPosition, 3);
            Events.PointerDown(new Vector2(640, 360));
            Events.PointerMove(new Vector2(620, 360));
            Events.PointerUp(new Vector2(610, 360));
            // The "0" comes from the ChangePage call, because the log was emptied after the drag.
            // The "1" comes from a 30 px flick to the left.
            Assert.Equal("0,1", Log());
        }

        [Fact]
        public void PagesView_Vertical_PlacesPagesTopDown_AndFlicksTheWayTheFingerGoes()
        {
            (RectTransform root, GameObject template) = ViewAndTemplate();
            var turned = new List<int>();
            // The lambda becomes the page callback, and true makes the view vertical.
            PagesView view = PagesView.CreatePagesView(root, template, i => turned.Add(i), true);
            view.AddChild(Ui("p0", null, 100, 100));
            // With one page there is nowhere to go.
            view.ChangePage(0, false);
            // The single-page ChangePage call reported nothing, since the list later holds only 1
            // and 2.
            for (int i = 1; i < 4; i++) view.AddChild(Ui("p" + i, null, 100, 100));

            view.ChangePage(1, false);
            // Vertically, normalized 1 is the top. Page k of four sits at 1 - k/3, so page 1 sits
            // at 2/3.
            Assert.Equal(2 / 3f, view.verticalNormalizedPosition, 3);

            // An upward flick shows the page below.
            Events.PointerDown(new Vector2(640, 340));
            Events.PointerMove(new Vector2(640, 355));
            Events.PointerUp(new Vector2(640, 365));
            // Twenty frames of 0.05 s give the snap time to finish.
            Frames(20, 0.05f);
            Assert.Equal(new[] { 1, 2 }, turned);
            // Page 2 sits at 1 - 2/3 = 1/3.
            Assert.Equal(1 / 3f, view.verticalNormalizedPosition, 2);
        }

        [Fact]
        public void BagView_FillsPagesOfItems_AndKeepsThemFullWhenOneGoes()
        {
            (RectTransform root, GameObject page) = ViewAndTemplate();
            // A 300x200 view and page with 100x100 items hold 3 items per row and 2 rows, which is
            // 6 items a page.
            root.sizeDelta = ((RectTransform)page.transform).sizeDelta = new Vector2(300, 200);
            // "items" names this container inside each page, where the bag places its items.
            Ui("items", page.transform, 300, 200);
            GameObject item = Ui("item", null, 100, 100).gameObject;
            BagView bag = BagView.CreateBagView(root, page, item, "items", null);
            Assert.Equal(3, bag.NumOfOneRow);
            Assert.Equal(2, bag.NumOfOneColumn);

            // Thirteen items at six a page fill ceil(13/6) = 3 pages.
            for (int i = 0; i < 13; i++) bag.AddItem().name = "item" + i;
            Frames(1);
            Assert.Equal(3, bag.content.childCount);
            // Item 4 is in row 1, column 1. Its cell centre is at x = 100 + 50 = 150 and y = -(100
            // + 50) = -150, measured from the page's top-left.
            Assert.Equal(new Vector2(150, -150), ((RectTransform)bag.ItemArr[4]).anchoredPosition);

            // After the removal, 12 items remain and the later items move forward. Two full pages
            // are enough, so the third page goes.
            Assert.True(bag.RemoveItem(2));
            Frames(1);
            Assert.Equal(2, bag.content.childCount);
            Assert.Equal(new[] { "item0", "item1", "item3", "item4", "item5", "item6" },
                bag.ItemArr.Take(6).Select(t => t.name));
            Assert.Equal(12, bag.ItemArr.Count);
            // Each item's grandparent, through the "items" container, is the page at index i / 6.
            Assert.All(bag.ItemArr.Select((t, i) => (t, i)), p => Assert.Equal(bag.content.GetChild(p.i / 6), p.t.parent.parent));
            // Index 12 is past the 12 items that remain.
            Assert.False(bag.RemoveItem(12));
        }

        [Fact]
        public void GridsContainer_GrowsByWholeLines()
        {
            RectTransform root = Ui("grid", Canvas, 400, 600);
            GameObject cell = Ui("cell", null, 100, 100).gameObject;
            GridsContainer grid = GridsContainer.CreateGridsContainer(root, cell, true);
            // A second grid on the same root is refused.
            Assert.Null(GridsContainer.CreateGridsContainer(root, cell, true));
            // Ten 100 px cells in a 400 px width make 4 per row and 3 rows, so the height is 300.
            for (int i = 0; i < 10; i++) grid.AddChild(true);
            Frames(1);

            Assert.Equal(new Vector2(400, 300), grid.content.sizeDelta);
            // Child 5 is in row 1, column 1, so its centre is at (150, -150).
            Assert.Equal(new Vector2(150, -150), ((RectTransform)grid.content.GetChild(5)).anchoredPosition);
            Assert.Equal(Vector3.one, grid.content.localScale);
            Assert.True(grid.RemoveChild(9, true) && grid.RemoveChild(8, true));
            // Eight cells fill two rows. The height is already 200 with no frame between the
            // removal and the check.
            Assert.Equal(new Vector2(400, 200), grid.content.sizeDelta);
        }

        [Fact]
        public void DemoScrollView_SidewaysSwipeOnTheListTurnsThePage()
        {
            var demo = new GameObject("demo");
            // Unity calls no Awake or OnEnable on an inactive object, so Demo_ScrollView starts
            // only after the hierarchy below it is built.
            demo.SetActive(false);
            demo.transform.SetParent(Canvas, false);
            RectTransform pages = Ui("root_page_view", demo.transform, 100, 100, typeof(Image));
            Ui("root_cell", pages, 100, 100);
            foreach (string n in new[] { "btn_scroll_0", "btn_scroll_1", "btn_scroll_2", "btn_scroll_3", "root_cell1", "root_cell2", "root_page_2", "root_page_3" })
                Ui(n, demo.transform, 100, 40);
            demo.AddComponent<Demo_ScrollView>();
            demo.SetActive(true);
            // Two frames give the demo its start-up.
            Frames(2);

            ScrollRect view = pages.GetComponent<PagesView>();
            Transform list = view.content.GetChild(0);
            // The page view holds a clone of root_cell, followed by the two existing pages that
            // were moved in.
            Assert.Equal(new[] { "root_cell(Clone)", "root_page_2", "root_page_3" }, Enumerable.Range(0, 3).Select(i => view.content.GetChild(i).name));
            Assert.Equal(4, list.GetComponent<MScrollRect>().content.childCount);
            Assert.Equal(2, demo.transform.Find("root_page_view/scroll_container/root_cell(Clone)/scroll_content/btn_scroll_0")
                .GetComponent<MScrollRect>().content.childCount);

            Events.PointerDown(new Vector2(680, 370));
            Events.PointerMove(new Vector2(665, 370));
            Events.PointerMove(new Vector2(630, 372));
            Events.PointerUp(new Vector2(620, 372));
            Frames(20, 0.05f);
            // The sideways drag starts over the list and turns the three-page view to page 1
            // (normalized 1/2), while the list itself stays at the top.
            Assert.Equal(0.5f, view.horizontalNormalizedPosition, 2);
            Assert.Equal(0f, list.GetComponent<MScrollRect>().content.anchoredPosition.y);
        }

        [Fact]
        public void UIDrag_CallsLuaWithTheEventAndItself()
        {
            var drag = Ui("handle", Canvas, 100, 100, typeof(Image), typeof(UIDrag)).GetComponent<UIDrag>();
            LuaFunction record = lua.GetFunction("record");
            // tag returns a closure that records its name and the component passed to it as self.
            lua.DoString("function tag(name) return function(e, self) record(name, self) end end");
            LuaFunction Tag(string name) => (LuaFunction)lua.DoString("return tag('" + name + "')")[0];
            drag.SetDragFunc(Tag("begin"), Tag("drag"), Tag("end"));
            drag.SetClickFunc(Tag("click"));
            // The middle handler is left null.
            drag.SetPoinerDownUpFunc(Tag("down"), null, Tag("up"));
            drag.SetPoinerEnterExitUpFunc(Tag("enter"), Tag("exit"));

            Swipe(new Vector2(640, 360), new Vector2(670, 360), 2);
            // The pointer moved 30 px, so there is a drag and no click.
            Assert.Equal("enter,down,begin,drag,drag,up,end,exit", Log());
            // last holds the self argument, which is the same object as the C# component.
            Assert.Same(drag, lua.DoString("return last")[0]);

            drag.SetClickFunc(Tag("click"));
            // With zero steps, the pointer is pressed and released at one point: a tap, which
            // gives up and then click with no drag calls.
            Swipe(new Vector2(640, 360), new Vector2(640, 360), 0);
            Assert.Equal("enter,down,up,click,exit", Log());
        }
    }
}
