/*
 * Lays out UGUI items in pages and in a scrolling grid. BagView measures an item template once to
 * get how many items fit per row and column of a page. It appends each new item to the last page,
 * creating a page with a GridLayoutGroup when every page is full. On removal it shifts the first
 * item of each later page back one page and drops the trailing page once it is empty.
 * GridsContainer places fixed-size cells in one grid and resizes its content rectangle along the
 * scroll axis to fit the child count.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using LuaInterface;

namespace Game
{
    /// <summary>
    /// 自动增加删除格子控件（UGUI）
    /// 注意：逻辑页面模版、格子模版其高宽一定要小于等于“底板”高宽，否则失败！
    /// 装载逻辑页面模版 和 格子模版 1建议置于不可见区域 2必须保留自带的脚本组件
    /// </summary>
    public class BagView : PagesView 
    {   
        /// <summary>
        /// Template checked by InitItemInfor; each public AddItem call instantiates a fresh copy of
        /// it.
        /// </summary>
        private GameObject m_itemPrefab = null;
        /// <summary>
        /// Name of the child node inside each page that parents the items; it must be set before
        /// the first AddItem, since every page lookup uses it.
        /// </summary>
        private string m_itemRootName = "";
        private int m_itemNumOfOneRow = 0;                                  //一行格子数
        private int m_itemNumOfOneColumn = 0;                               //一列格子数
        /// <summary>
        /// Flat list of all items in display order across pages, so index / (row count * column
        /// count) gives an item's page; stays null until the first add.
        /// </summary>
        private List<Transform> m_arrItems = null;
        /// <summary>
        /// Size of the item template, measured once; it is also the cell size of every page grid.
        /// </summary>
        private Vector2 m_itemSize = Vector2.zero;

        /// <summary>
        /// Returns null, after logging, at the first failed step; the component added to parentNode
        /// is not removed in that case.
        /// </summary>
        public static BagView CreateBagView(Transform parentNode, GameObject pagePrefab, GameObject itemPrefab, string itemRootName, LuaFunction luaTurnPageCalll)
        {
            if (null == parentNode)
            {
                Log.LogDebug.PrintError("The parameter 'parent' is null!");
                return null;
            }

            BagView bagView = parentNode.gameObject.AddComponent<BagView>();
            if (null == bagView)
            {
                Log.LogDebug.PrintError("Add component BagView failed!");
                return null;
            }

            // InitItemInfor compares the item size with m_sonSize, so it runs only after Init
            // succeeds.
            if (!bagView.Init(parentNode, pagePrefab, false))
            {
                Log.LogDebug.PrintError("Init Failed!");
                return null;
            }

            if (!bagView.InitItemInfor(itemPrefab))
            {
                Log.LogDebug.PrintError("InitItemInfor failed!");
                return null;
            }

            bagView.m_itemRootName = itemRootName;

            // Stores the Lua callback in the inherited page-change field.
            bagView.m_luaFuncPageChange = luaTurnPageCalll;

            return bagView;
        }

        /// <summary>
        /// Live list, not a copy; callers see later adds and removes, and it is null before any
        /// item exists.
        /// </summary>
        public List<Transform> ItemArr { get { return m_arrItems; } }
        public int NumOfOneRow { get { return m_itemNumOfOneRow; } }
        public int NumOfOneColumn { get { return m_itemNumOfOneColumn; } }

        public Transform AddItem()
        {
            if (null == m_itemPrefab)
            {
                Log.LogDebug.PrintError("AddItem 格子预制件为空！");
                return null;
            }

            // GetLastPage may create a new page when all existing pages are full.
            Transform page = GetLastPage();
            if (null == page)
            {
                Log.LogDebug.PrintError("AddItem 获取页面失败！");
                return null;
            }

            GameObject goItem = GameObject.Instantiate(m_itemPrefab);
            if (null == goItem)
            {
                Log.LogDebug.PrintError("AddItem 实例化格子预制件失败！");
                return null;
            }

            Transform item = goItem.GetComponent<Transform>();
            // If the item cannot be placed, the new instance is destroyed so no orphan object is
            // left.
            if (!AddItem(page, item))
            {
                GameObject.Destroy(goItem);
                return null;
            }

            return item;
        }

        public bool RemoveItem(int index)
        {
            if (index < 0)
            {
                Log.LogDebug.PrintError("RemoveItem 传入参数无效!");
                return false;
            }

            if (null == m_arrItems || m_arrItems.Count <= 0)
            {
                Log.LogDebug.PrintError("RemoveItem 格子列表为空！");
                return false;
            }

            if (index >= m_arrItems.Count)
            {
                Log.LogDebug.PrintError("RemoveItem 传入参数超过格子总数！");
                return false;
            }

            // Worked example: with 12 items per page, index 14 lies on page 14 / 12 = 1.
            int numOfOnePage = m_itemNumOfOneRow * m_itemNumOfOneColumn;
            int pageIndex = index / numOfOnePage;
            if (!RemoveItem(m_arrItems[index], pageIndex, -1))
            {
                Log.LogDebug.PrintError("RemoveItem 删除格子失败！");
                return false;
            }

            // A single page is always kept, even when it becomes empty.
            if (1 == m_arrChild.Count)
            {
                return true;
            }

            // Removing from the last page needs no shifting; only check whether that page is now
            // empty.
            if (pageIndex == m_arrChild.Count - 1)
            {
                // Example: 20 per page, 2 pages, 21 items; removing index 20 leaves 20 = 20 * 1,
                // so page 1 is removed.
                if ( m_arrChild.Count > 0 
                     && m_arrItems.Count == numOfOnePage * (m_arrChild.Count - 1) 
                     && !RemoveChild(m_arrChild.Count - 1, true))
                {
                    Log.LogDebug.PrintError("RemoveItem A删除多余页面失败！");
                    return false;
                }

                return true;
            }

            // After the list shrinks, the item that was first on page i now sits at index i * N -
            // 1. Moving it into page i - 1 appends it as that page's last child, which keeps list
            // order and layout order in step.
            for (int i = (pageIndex + 1); i < m_arrChild.Count; ++i)
            {
                if (!RemoveItem(m_arrItems[i * numOfOnePage - 1], i, i - 1))
                {
                    Log.LogDebug.PrintError("RemoveItem 删除后页面格子移位失败！");
                    return false;
                }
            }

            // Example: 20 per page, 2 pages, 21 items; removing index 3 moves the old index 20
            // onto page 0, which leaves page 1 empty, so it is removed.
            if( m_arrItems.Count == numOfOnePage * (m_arrChild.Count - 1) 
                && !RemoveChild(m_arrChild.Count - 1, true))
            {
                Log.LogDebug.PrintError("RemoveItem B删除多余页面失败！");
                return false;
            }

            return true;
        }

        #region Private

        private bool InitItemInfor(GameObject itemPrefab)
        {
            if (null == itemPrefab )
            {
                Log.LogDebug.PrintError("InitItemInfor failed!");
                return false;
            }

            // A temporary clone under the root is used only to read its RectTransform size; it is
            // destroyed on every path.
            GameObject goItem = GameObject.Instantiate(itemPrefab);
            if (null == goItem)
            {
                Log.LogDebug.PrintError("InitItemInfor 实例化格子预制件失败！");
                return false;
            }
            goItem.transform.SetParent(m_rootRect);

            RectTransform rtItem = goItem.GetComponent<RectTransform>();
            if (null == rtItem)
            {
                GameObject.Destroy(goItem);
                Log.LogDebug.PrintError("InitItemInfor 获取rect组件失败！");
                return false;
            }
            // SetParent keeps world transform by default, so scale and rotation are reset to get
            // the template's own size.
            rtItem.localScale = Vector3.one;
            rtItem.localEulerAngles = Vector3.zero;

            m_itemSize = rtItem.sizeDelta;
            if (m_itemSize.x > m_sonSize.x || m_itemSize.y > m_sonSize.y)
            {
                GameObject.Destroy(goItem);
                Log.LogDebug.PrintError("InitItemInfor 格子比页面小！");
                return false;
            }

            m_itemPrefab = itemPrefab;
            // Sizes are truncated to int before dividing: a 400x300 page with 100x90 items gives 4
            // per row and 3 per column.
            m_itemNumOfOneRow = (int)m_sonSize.x / (int)m_itemSize.x;
            m_itemNumOfOneColumn = (int)m_sonSize.y / (int)m_itemSize.y;

            GameObject.Destroy(goItem);
            return true;
        }

        private Transform AddOnePage()
        {
            // The page comes from the base class's AddChild, and the grid goes on its named item
            // root rather than on the page itself.
            Transform onePage = AddChild(true);
            if (null == onePage)
            {
                return null;
            }

            Transform root = onePage.Find(m_itemRootName);
            if (null == root)
            {
                return null;
            }

            // No padding or spacing, with a fixed column count equal to items per row, so items
            // fill rows left to right, top down, exactly as the row and column counts assume.
            GridLayoutGroup grid = root.gameObject.AddComponent<GridLayoutGroup>();
            grid.padding = new RectOffset(0, 0, 0, 0);
            grid.spacing = Vector2.zero;
            grid.startCorner = GridLayoutGroup.Corner.UpperLeft;
            grid.startAxis = GridLayoutGroup.Axis.Horizontal;
            grid.childAlignment = TextAnchor.UpperLeft;
            grid.constraint = GridLayoutGroup.Constraint.FixedColumnCount;
            grid.cellSize = m_itemSize;
            grid.constraintCount = m_itemNumOfOneRow;

            return onePage;
        }

        /// <summary>
        /// Picks a page with room by comparing capacity, pages * per-page, with the item count.
        /// </summary>
        private Transform GetLastPage()
        {
            int pageNum = 0;
            int totalItemNum = 0;
            int curItemNum = 0;

            if (null != m_arrChild) {
                pageNum = m_arrChild.Count;
                totalItemNum = pageNum * m_itemNumOfOneRow * m_itemNumOfOneColumn;
            }

            if (null != m_arrItems) {
                curItemNum = m_arrItems.Count;
            }

            // Example: 2 pages of 12 and 20 items gives 24 > 20, so the last page still has room.
            if (totalItemNum > curItemNum)
            {
                return m_arrChild[pageNum - 1];
            }
            else if (totalItemNum == curItemNum)
            {
                // Equal counts mean every page is full, including the first add with no pages, so
                // a new page is made.
                return AddOnePage();
            }

            Log.LogDebug.PrintError("Big Error: item num is more than child!");
            return null;
        }
        
        private bool AddItem(Transform page, Transform item)
        {
            if (null == page || null == item)
            {
                Log.LogDebug.PrintError("AddItem(private) 传入参数有误！");
                return false;
            }

            Transform root = page.Find(m_itemRootName);
            // Reset after reparenting, because SetParent keeps the world transform and would carry
            // the source's scale and rotation.
            item.SetParent(root);
            item.localScale = Vector3.one;
            item.localEulerAngles = Vector3.zero;

            if (null == m_arrItems)
            {
                m_arrItems = new List<Transform>();
            }

            m_arrItems.Add(item);
            return true;
        }

        /// <summary>
        /// A negative newPageIndex destroys the item and drops it from m_arrItems. Otherwise the
        /// item only moves to the root of page newPageIndex and its list position is unchanged.
        /// </summary>
        private bool RemoveItem(Transform item, int oldPageIndex, int newPageIndex)
        {
            if (null == item || oldPageIndex < 0 || oldPageIndex >= m_arrChild.Count)
            {
                Log.LogDebug.PrintError("RemoveItem(private) 传入参数有误！");
                return false;
            }

            // The old page's root is looked up only to confirm that page has one.
            Transform rootOld = m_arrChild[oldPageIndex].Find(m_itemRootName);
            if (null == rootOld)
            {
                Log.LogDebug.PrintError("RemoveItem(private) 找不到当前页面中的root节点！");
                return false;
            }

            if (newPageIndex < 0)
            {
                GameObject.Destroy(item.gameObject);
                m_arrItems.Remove(item);
            }
            else
            {
                if (newPageIndex >= m_arrChild.Count)
                {
                    Log.LogDebug.PrintError("RemoveItem(private) newPageIndex 非法！");
                    return false;
                }

                Transform rootNew = m_arrChild[newPageIndex].Find(m_itemRootName);
                if (null == rootNew)
                {
                    Log.LogDebug.PrintError("RemoveItem(privae) 找不到新页面中的root节点!");
                    return false;
                }

                item.SetParent(rootNew);
                item.localScale = Vector3.one;
                item.localEulerAngles = Vector3.zero;
            }

            return true;
        }

        #endregion
    }

    #region 类似背包，横向滚动或者纵向滚动

    /// <summary>
    /// 创建固定格子个数滚动区域（UGUI）
    /// 注意：格子模版其高宽一定要小于等于“底板”高宽，否则创建失败！
    /// 装载格子模版 建议置于不可见区域
    /// </summary>
    public class GridsContainer : ScrollBase
    {
        /// <summary>
        /// Cells per row when scrolling vertically, or per column when scrolling horizontally;
        /// RefreshContainerSize divides by it.
        /// </summary>
        private int m_gridsNumOfOneLine = 0;   //一行([横滚动]一列)格子数

        public static GridsContainer CreateGridsContainer(Transform parentNode, GameObject itemPrefab, bool isVertical)
        {
            if (null == parentNode || null == itemPrefab)
            {
                Log.LogDebug.PrintError("CreateGridsContainer 传入参数非法！");
                return null;
            }

            // A parent that already carries a GridsContainer is refused rather than given a second
            // one.
            GridsContainer gridsContainer = parentNode.GetComponent<GridsContainer>();
            if (null != gridsContainer)
            {
                Log.LogDebug.PrintError("CreateGridsContainer 重复挂载组件!");
                return null;
            }

            gridsContainer = parentNode.gameObject.AddComponent<GridsContainer>();
            if (!gridsContainer.Init(parentNode, itemPrefab, isVertical))
            {
                return null;
            }

            return gridsContainer;
        }

        /// <summary>
        /// Fails when one cell is larger than the viewport across the scroll axis. Otherwise it
        /// counts the cells that fit: a 500-wide viewport with 120-wide cells gives 4.
        /// </summary>
        protected override bool InitChildInfor()
        {
            if (!base.InitChildInfor()) 
            {
                return false;
            }

            Vector2 container = m_rootRect.sizeDelta;
            if (m_isVertical)
            {
                if (m_sonSize.x > container.x) 
                {
                    return false;
                }

                m_gridsNumOfOneLine = (int)(container.x / m_sonSize.x);
            }
            else
            {
                if (m_sonSize.y > container.y)
                {
                    return false;
                }

                m_gridsNumOfOneLine = (int)(container.y / m_sonSize.y);
            }

            return true;
        }

        protected override bool InitContainer()
        {
            // Anchors and pivot at the top left (Vector2.up) keep the content pinned to that
            // corner while it grows down or right; it starts at the viewport size.
            GameObject goContainer = new GameObject(NAME_CONTAINER, typeof(RectTransform));
            goContainer.transform.SetParent(transform);
            m_contentContainer = goContainer.GetComponent<RectTransform>();
            m_contentContainer.anchorMin = Vector2.up;
            m_contentContainer.anchorMax = Vector2.up;
            m_contentContainer.pivot = Vector2.up;
            m_contentContainer.localScale = Vector3.one;
            m_contentContainer.localEulerAngles = Vector3.zero;
            m_contentContainer.anchoredPosition3D = Vector3.zero;
            m_contentContainer.sizeDelta = m_rootRect.sizeDelta;

            GridLayoutGroup gridContainer = goContainer.AddComponent<GridLayoutGroup>();
            gridContainer.cellSize = m_sonSize;
            gridContainer.spacing = Vector2.zero;
            gridContainer.startCorner = GridLayoutGroup.Corner.UpperLeft;
            gridContainer.childAlignment = TextAnchor.UpperLeft;
            // Vertical scrolling fills rows with a fixed column count; horizontal scrolling fills
            // columns with a fixed row count. Both counts match m_gridsNumOfOneLine.
            if (m_isVertical)
            {
                gridContainer.startAxis = GridLayoutGroup.Axis.Horizontal;
                gridContainer.constraint = GridLayoutGroup.Constraint.FixedColumnCount;
                gridContainer.constraintCount = (int)(m_rootRect.sizeDelta.x / m_sonSize.x);
            }
            else
            {
                gridContainer.startAxis = GridLayoutGroup.Axis.Vertical;
                gridContainer.constraint = GridLayoutGroup.Constraint.FixedRowCount;
                gridContainer.constraintCount = (int)(m_rootRect.sizeDelta.y / m_sonSize.y);
            }

            // Assigns the new container as the base class's content.
            base.content = m_contentContainer;
            return true;
        }

        /// <summary>
        /// With no children it returns early and leaves the previous size in place.
        /// </summary>
        protected override void RefreshContainerSize()
        {
            if (m_arrChild.Count <= 0)
            {
                return;
            }

            int line = 0;
            Vector2 containerSize = m_rootRect.sizeDelta;

            //计算滚动区内格子所占的行或者列
            line = m_arrChild.Count / m_gridsNumOfOneLine;
            // Rounds up: 10 cells at 4 per line gives 2, and 10 > 8 makes it 3 lines.
            if( m_arrChild.Count > (line * m_gridsNumOfOneLine))
            {
                ++line;
            }
            
            if (m_isVertical)
            {
                // Only the scroll-axis length changes: 3 lines of 120-high cells gives a height of
                // 360, and the width stays the viewport width.
                containerSize.y = line * m_sonSize.y;
            }
            else
            {
                containerSize.x = line * m_sonSize.x;
            }

            m_contentContainer.sizeDelta = containerSize;
        }
    }
    #endregion
}
