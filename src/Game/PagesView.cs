/*
 * Makes a ScrollBase behave as a pager in which each page matches the root's size and snaps into
 * place after a drag. AddChild puts a page into the content container, and RefreshContainerSize
 * then computes one normalized scroll position per page, spaced evenly from 0 to 1. OnEndDrag
 * picks a target page, either one step on for a fast flick or otherwise the page nearest the
 * current position. ChangePage stores that target and notifies both the C# delegate and the Lua
 * function, and Update eases the scroll position toward the target each frame. Starting a drag
 * cancels any easing in progress.
 */
using UnityEngine;
using UnityEngine.UI;
using LuaInterface;
using UnityEngine.EventSystems;
using System.Collections.Generic;

namespace Game
{
    //翻页视图
    public class PagesView : ScrollBase
	{
        // 单次翻页速度
        private const float FAST_MOVE_SPEED = 0.5f;

        // 连续翻页速度
        private const float AUTO_MOVE_SPEED = 10;

        // 本身由子节点大小决定，根节点强制适应
        private Vector2 m_sizeOfUnit = Vector2.zero;

        // 滚动状态
        private bool m_bAutoMoving = false;

        // 界面坐标表: 一维索引
        private float[] m_arrPagePos;

        // 滚动目标
        private float m_targetPos = 0.0f;

        // 上一步停留在某一页的下标
        private int m_nowPage;

        //换页时回调函数
        public delegate void FinishTurnPage(int index);
        /// <summary>
        /// Set by the delegate overload of CreatePagesView; it receives the page index each time a
        /// page is chosen.
        /// </summary>
        protected FinishTurnPage m_callBack;

        /// <summary>
        /// Set by the Lua overload; it is disposed when replaced or when the component is
        /// destroyed.
        /// </summary>
        protected LuaFunction m_luaFuncPageChange;

        //生成翻页视图
        public static PagesView CreatePagesView(Transform parent, GameObject sonPrefab, LuaFunction luafunc, bool bVerDirect = true)
        {
            // Reuses any PagesView already on parent. If Init fails, null is returned, but the
            // component stays on the object.
            if (null == parent)
            {
                Log.LogDebug.PrintError("The parameter 'parent' is null!");
                return null;
            }

            PagesView pagesView = parent.gameObject.GetOrAddComponent<PagesView>();
            if (null == pagesView)
            {
                Log.LogDebug.PrintError("Add component PagesView to parent fail!");
                return null;
            }

            if (!pagesView.Init(parent, sonPrefab, bVerDirect))
            {
                return null;
            }

            // The previous Lua function is disposed before being replaced. A delegate set earlier
            // stays in place, so both can fire.
            pagesView.m_luaFuncPageChange?.Dispose();
            pagesView.m_luaFuncPageChange = luafunc;

            return pagesView;
        }

        public static PagesView CreatePagesView(Transform parent, GameObject sonPrefab, FinishTurnPage callBack, bool bVerDirect = true)
        {
            if (null == parent)
            {
                Log.LogDebug.PrintError("The parameter 'parent' is null!");
                return null;
            }

            PagesView pagesView = parent.gameObject.GetOrAddComponent<PagesView>();
            if (null == pagesView)
            {
                Log.LogDebug.PrintError("Add component PagesView to parent fail!");
                return null;
            }

            if (!pagesView.Init(parent, sonPrefab, bVerDirect))
            {
                return null;
            }

            // Replaces only the delegate; an earlier Lua function stays set and keeps firing.
            pagesView.m_callBack = callBack;

            return pagesView;
        }

        protected override bool InitChildInfor()
        {            
            if (!base.InitChildInfor())
            {
                return false;
            }

            // Each page has to match the root's size exactly, so that one page fills the viewport.
            if (m_sonSize != m_rootRect.sizeDelta)
            {
                Log.LogDebug.PrintError("The size of son is not equal to the size of root");
                return false;
            }

            return true;
        }

        protected override void RefreshContainerSize()
        {
            base.RefreshContainerSize();

            if (null == m_arrChild)
            {
                m_arrPagePos = null;
                return;
            }

            int nSize = m_arrChild.Count;
            // With fewer than two pages there are no positions, so OnEndDrag and the public
            // ChangePage do nothing.
            if (nSize <= 1)
            {
                m_arrPagePos = null;
                return;
            }

            // For example, 4 pages give a step of 1/3, which yields 0, 0.333, 0.667 and 1
            // horizontally, and 1, 0.667, 0.333 and 0 vertically.
            float posStep = 1.0f / (nSize - 1);
            m_arrPagePos = new float[nSize];

            if (m_isVertical)
            {
                // Page 0 is at the top (1.0), so the positions fall page by page.
                for (int i = (nSize - 2); i > 0; i--)
                {
                    m_arrPagePos[i] = 1.0f - posStep * i;
                }
                // The end pages are set directly so that they sit at exactly 1 and 0 rather than
                // at a rounded product.
                m_arrPagePos[0] = 1.0f;
                m_arrPagePos[nSize - 1] = 0.0f;
            }
            else
            {
                for (int i = 1; i < (nSize - 1); i++)
                {
                    m_arrPagePos[i] = posStep * i;
                }
                m_arrPagePos[0] = 0.0f;
                m_arrPagePos[nSize - 1] = 1.0f;
            }
        }

        //增加子节点
        public void AddChild(Transform childTrans)
        {
            // Rejects null and any transform already under the container.
            if (null == childTrans)
            {
                Log.LogDebug.PrintError("Miss child trans");
                return;
            }
            if (childTrans.IsChildOf(m_contentContainer))
            {
                Log.LogDebug.PrintError("Child is already added in");
                return;
            }
            RectTransform childRectTrans = childTrans.GetComponent<RectTransform>();

            //限制滚动框的最小size
            LayoutElement childLayoutElement = childTrans.gameObject.GetComponent<LayoutElement>();
            if (null == childLayoutElement)
            {
                childLayoutElement = childTrans.gameObject.AddComponent<LayoutElement>();
            }
            // The minimum size makes the layout keep each page at least the page size.
            childLayoutElement.minWidth = m_sonSize.x;
            childLayoutElement.minHeight = m_sonSize.y;

            childTrans.SetParent(m_contentContainer);
            childRectTrans.localScale = Vector3.one;
            childRectTrans.localEulerAngles = Vector3.zero;
            childRectTrans.transform.SetAsLastSibling();
            Vector3 pos = childRectTrans.anchoredPosition3D;
            // Only depth is reset; x and y are left for the layout to place.
            pos.z = 0;
            childRectTrans.anchoredPosition3D = pos;

            childRectTrans.sizeDelta = new Vector2(m_sonSize.x, m_sonSize.y);
            if (null == m_arrChild)
            {
                m_arrChild = new List<Transform>();
            }
            m_arrChild.Add(childRectTrans);

            // Recomputes the page positions so the new page can be reached.
            RefreshContainerSize();
        }

        #region InterfaceImplements

        public override void OnBeginDrag(PointerEventData eventData)
        {
            // An empty view ignores drags completely, including the base handling.
            if (null == m_arrChild || m_arrChild.Count <= 0)
            {
                return;
            }
            // 停止翻页滚动
            m_bAutoMoving = false;

            base.OnBeginDrag(eventData);
        }

        /// <summary>
        /// eventData.delta is the pointer's last movement in pixels, and more than 0.5 counts as a
        /// flick. A vertical view goes to the next page on an upward flick, and a horizontal view
        /// goes to the next page on a leftward one. At the first or last page an outward flick is
        /// not counted, and the nearest-page search runs instead.
        /// </summary>
        public override void OnEndDrag(PointerEventData eventData)
        {
            base.OnEndDrag(eventData);

            if (null == m_arrChild || m_arrChild.Count <= 0)
            {
                return;
            }

            if (null == m_arrPagePos)
            {
                return;
            }

            // 通过拖拽速度决断移动目标
            bool flicked = false;
            int pageIndex = m_nowPage;
            if (m_isVertical)
            {
                // An upward flick moves the content up and shows the next page below.
                if (eventData.delta.y > FAST_MOVE_SPEED)
                {
                    if (pageIndex < (m_arrPagePos.Length - 1))
                    {
                        flicked = true;
                        pageIndex++;
                    }
                }
                else if (eventData.delta.y < -FAST_MOVE_SPEED)
                {
                    if (pageIndex > 0)
                    {
                        flicked = true;
                        pageIndex--;
                    }
                }
            }
            else
            {
                if (eventData.delta.x < -FAST_MOVE_SPEED)
                {
                    if (pageIndex < (m_arrPagePos.Length - 1))
                    {
                        flicked = true;
                        pageIndex++;
                    }
                }
                else if (eventData.delta.x > FAST_MOVE_SPEED)
                {
                    if (pageIndex > 0)
                    {
                        flicked = true;
                        pageIndex--;
                    }
                }
            }

            if (flicked) 
            {
                ChangePage(pageIndex);
                return;
            }

            // 搜索最邻近的界面
            float pos = 0.0f;
            if (m_isVertical)
            {
                pos = verticalNormalizedPosition;
            }
            else
            {
                pos = horizontalNormalizedPosition;
            }

            float abs = 0.0f;
            // minAbs starts at the distance from 0, which equals the distance to the page sitting
            // at 0, so that page always qualifies and the loop always sets pageIndex. Because the
            // test is <=, a tie goes to the later index. With 4 horizontal pages, position 0.4
            // gives distances 0.4, 0.067, 0.267 and 0.6, which picks page 1. Position 0.5 ties
            // pages 1 and 2 and picks 2.
            float minAbs = System.Math.Abs(pos);
            for (int i = 0; i < m_arrPagePos.Length; i++)
            {
                abs = System.Math.Abs(pos - m_arrPagePos[i]);
                if (abs <= minAbs)
                {
                    minAbs = abs;
                    pageIndex = i;
                }
            }

            // 翻页
            ChangePage(pageIndex);
        }

        #endregion

        /// <summary>
        /// The callbacks fire even when index equals the current page, for example when a drag
        /// snaps back.
        /// </summary>
        private void ChangePage(int index)
        {
            // 驱动翻页滚动
            m_bAutoMoving = true;
            // 设定翻页位置
            m_targetPos = m_arrPagePos[index];
            //当点击屏幕触发翻页时，触发事件
            if (null != m_callBack)
            {
                m_callBack(index);
            }

            if (null != m_luaFuncPageChange)
            {
                m_luaFuncPageChange.Call(index);
            }

            m_nowPage = index;
        }
		
        /// <summary>
        /// The lerp factor is 10 times deltaTime, about 0.167 at 60 fps, so each frame closes
        /// roughly a sixth of the remaining gap. Mathf.Lerp clamps the factor to 1, so a frame of
        /// 0.1 seconds or longer lands exactly. Easing stops only when the position equals the
        /// target exactly.
        /// </summary>
        private void Update() 
        {
            if (null == m_arrChild || m_arrChild.Count <= 0)
            {
                return;
            }

            if (!m_bAutoMoving)
            {
                return;
            }
            
            if (m_isVertical)
            {
                if (verticalNormalizedPosition == m_targetPos)
                {// 已到位
                    m_bAutoMoving = false;
                    return;
                }

                //平滑翻页
                verticalNormalizedPosition = Mathf.Lerp(verticalNormalizedPosition, m_targetPos, AUTO_MOVE_SPEED * Time.deltaTime);
            }
            else
            {
                if (horizontalNormalizedPosition == m_targetPos)
                {// 已到位
                    m_bAutoMoving = false;
                    return;
                }
                //平滑翻页
                horizontalNormalizedPosition = Mathf.Lerp(horizontalNormalizedPosition, m_targetPos, AUTO_MOVE_SPEED * Time.deltaTime);
            }
        }

        /// <summary>
        /// index has to lie between 0 and the page count minus one. When showMoveProgress is false
        /// the position jumps at once; when it is true, Update eases toward the page. The callbacks
        /// fire in both cases.
        /// </summary>
        public void ChangePage(int index, bool showMoveProgress)
        {
            if (null == m_arrPagePos)
            {
                return;
            }

            m_bAutoMoving = showMoveProgress;

            m_targetPos = m_arrPagePos[index];

            if (!m_bAutoMoving)
            {
                if (m_isVertical)
                {
                    verticalNormalizedPosition = m_targetPos;
                }
                else
                {
                    horizontalNormalizedPosition = m_targetPos;
                }
            }

            //当点击屏幕触发翻页时，触发事件
            if (null != m_callBack)
            {
                m_callBack(index);
            }

            if (null != m_luaFuncPageChange)
            {
                m_luaFuncPageChange.Call(index);
            }

            m_nowPage = index;
        }

        /// <summary>
        /// Disposes the Lua function and clears the value-changed listeners when the view is
        /// destroyed.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();

            if (m_luaFuncPageChange != null)
            {
                m_luaFuncPageChange.Dispose();
                m_luaFuncPageChange = null;
            }

            onValueChanged.RemoveAllListeners();
        }
    }
}
