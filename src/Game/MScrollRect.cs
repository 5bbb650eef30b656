/*
 * Wraps Unity's ScrollRect as a single-axis list that builds its own masked viewport and laid-out
 * content node, and decides on each drag whether the gesture scrolls the list, reaches the
 * onDragAction callbacks, or both. CreateMScrollRect has to run first, because it stores the root,
 * the direction and the self reference that Initialize relies on before the mask and the content
 * child are set up. Children are then added, inserted or removed through methods that keep
 * contentChildTransList in step with the content node. During a drag, OnDrag calls JudgeDragAction
 * to classify the gesture under the mode chosen by SetPenerateSensitivity, and OnEndDrag clears
 * that per-drag state.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Core;
using UnityEngine.EventSystems;

namespace Game
{
    public class MScrollRect : ScrollRect
    {
        /// <summary>
        /// CreateMScrollRect accepts only ESD_HORIZONTAL or ESD_VERTICAL as the list's own axis.
        /// The same values also classify a drag in shouldScrollDirection, where
        /// ESD_HORIZONTAL_VERTICAL makes OnDrag both scroll the list and call onDragAction.
        /// </summary>
        public enum E_SCROLL_DIRECTION
        {
            ESD_NONE = 0,
            ESD_HORIZONTAL,
            ESD_VERTICAL,
            ESD_HORIZONTAL_VERTICAL,
        }

        /// <summary>
        /// Chosen by the two SetPenerateSensitivity overloads. While it stays EDCAN_NONE, every
        /// drag that has moved is classified as ESD_HORIZONTAL_VERTICAL.
        /// </summary>
        public enum E_DRAG_CATCH_ACTION_NORM
        {
            /// <summary>
            /// 不捕获穿透行为
            /// </summary>
            EDCAN_NONE = 0,
            /// <summary>
            /// 按角度捕获(参照小球的滚动角度)
            /// </summary>
            EDCAN_DIRECTION,
            /// <summary>
            /// 按距离捕获(按像素进行判定)
            /// </summary>
            EDCAN_DISTANCE,
        }

        /// <summary>
        /// Name given to the content node that InitializeContentTrans creates.
        /// </summary>
        private readonly string transContentName = "scroll_content";
        private Transform scrollRectTrans;
        /// <summary>
        /// CreateMScrollRect sets this to the component itself, so the scroll flags and content
        /// written through it apply to this instance.
        /// </summary>
        private MScrollRect mScrollRect;
        private Transform scrollRectContentTrans;
        /// <summary>
        /// Viewport extent across the scroll axis: the height for a horizontal list and the width
        /// for a vertical one. AddChild and InsertChild reject children larger than it.
        /// </summary>
        private float? standardLength;      // 视口长度 
        private float? catchDragTime = 0.23f;       // 捕获穿透行为的耗时      
        /// <summary>
        /// The list's own axis, fixed at creation. base.OnDrag runs only for drags classified on
        /// this axis or as ESD_HORIZONTAL_VERTICAL.
        /// </summary>
        private E_SCROLL_DIRECTION scrollDirection;

        private HorizontalOrVerticalLayoutGroup contentLayoutGroup;
        private ContentSizeFitter contentSizeFitter;
        /// <summary>
        /// Children added through AddChild or InsertChild, kept in order. The removal methods act
        /// only on entries found here.
        /// </summary>
        private List<Transform> contentChildTransList;
        
        /// <summary>
        /// Set once Initialize succeeds; after that CreateMScrollRect returns the existing
        /// component unchanged.
        /// </summary>
        private bool initialized;
        /// <summary>
        /// Classification of the current drag, reset to scrollDirection when the drag ends.
        /// </summary>
        private E_SCROLL_DIRECTION shouldScrollDirection;
        /// <summary>
        /// Pointer position at OnBeginDrag; every distance and angle check measures from this
        /// point.
        /// </summary>
        private Vector2 dragStartPos;
        private E_DRAG_CATCH_ACTION_NORM penetrateActionNorm;
        /// <summary>
        /// Axis whose drags are forwarded to onDragAction and onEndDragAction.
        /// </summary>
        private E_SCROLL_DIRECTION penetrateDirection;
        /// <summary>
        /// Pixel distance along penetrateDirection that distance mode needs before it forwards a
        /// drag.
        /// </summary>
        private float? penetrateSensitivityDistance;

        /// <summary>
        /// True once the current drag has been classified; until then OnDrag forwards nothing.
        /// </summary>
        private bool hsCatchedDragAction;
        /// <summary>
        /// Set back to zero when each drag ends.
        /// </summary>
        private float elapsdTime;
        /// <summary>
        /// Angle in degrees from the scroll axis; in direction mode, drags below it count as
        /// scrolling the list.
        /// </summary>
        private float? offsetAngle;
        /// <summary>
        /// In distance mode this becomes true once the drag passes the threshold, and it stays true
        /// until OnEndDrag.
        /// </summary>
        private bool hsPenetrateAction;

        /// <summary>
        /// onBeginDragAction fires on every drag start, while the drag and end callbacks are
        /// filtered by the penetration mode.
        /// </summary>
        public OnBeginDragAction onBeginDragAction;
        public OnDragAction onDragAction;
        public OnEndDragAction onEndDragAction;

        #region interface functions

        /// <summary>
        /// Returns false if already initialized, so a caller has to check initialized first, as
        /// CreateMScrollRect does; a false return there makes CreateMScrollRect destroy the
        /// component. scrollRectTrans has to be set before this runs.
        /// </summary>
        private bool Initialize()
        {
            if (initialized)
            {
                return false;
            }

            // 初始化根节点
            if (!InitializeRootTrans())
            {
                return false;
            }

            // 初始化内容节点
            if (!InitializeContentTrans())
            {
                return false;
            }

            initialized = true;
            return true;
        }

        /// <summary>
        /// The root becomes a mask whose white Image only defines the clip area, because
        /// showMaskGraphic is false.
        /// </summary>
        private bool InitializeRootTrans()
        {
            if (null == scrollRectTrans)
            {
                return false;
            }

            Image rootImage = scrollRectTrans.GetComponent<Image>();
            if (null == rootImage)
            {
                rootImage = scrollRectTrans.gameObject.AddComponent<Image>();
            }
            rootImage.color = Color.white;
            rootImage.preserveAspect = false;

            Mask rootMask = scrollRectTrans.GetComponent<Mask>();
            if (null == rootMask)
            {
                rootMask = scrollRectTrans.gameObject.AddComponent<Mask>();
            }
            rootMask.showMaskGraphic = false;

            // 计算标准长度
            Rect rootRect = scrollRectTrans.GetComponent<RectTransform>().rect;
            // For example, a vertical list on a 400×800 root gets a standardLength of 400.
            if (E_SCROLL_DIRECTION.ESD_HORIZONTAL == scrollDirection)
            {
                standardLength = rootRect.height;
            }
            else if (E_SCROLL_DIRECTION.ESD_VERTICAL == scrollDirection)
            { 
                standardLength = rootRect.width;
            }

            // Only the configured axis is enabled on the underlying ScrollRect.
            mScrollRect.horizontal = E_SCROLL_DIRECTION.ESD_HORIZONTAL == scrollDirection;
            mScrollRect.vertical = E_SCROLL_DIRECTION.ESD_VERTICAL == scrollDirection;

            return true;
        }

        /// <summary>
        /// Builds the content child that the ScrollRect moves, with a layout group that places
        /// children in a row or a column.
        /// </summary>
        private bool InitializeContentTrans()
        {
            // 创建容器节点
            GameObject contentObj = new GameObject(transContentName, new System.Type[1] { typeof(RectTransform) });
            DestroyObject(contentObj.GetComponent<CanvasRenderer>());
            contentObj.transform.SetParent(scrollRectTrans);
            contentObj.transform.localPosition = Vector2.zero;
            contentObj.transform.localEulerAngles = Vector3.zero;
            contentObj.transform.localScale = Vector3.one;
            scrollRectContentTrans = contentObj.GetComponent<Transform>();

            RectTransform contentRectTrans = scrollRectContentTrans.GetComponent<RectTransform>();
            // Stretched anchors with a zero size delta make the content start at the viewport's
            // size; the size fitter below then grows it along the scroll axis only.
            contentRectTrans.anchorMin = Vector2.zero;
            contentRectTrans.anchorMax = Vector2.one;
            contentRectTrans.anchoredPosition = Vector2.zero;
            contentRectTrans.anchoredPosition3D = Vector3.zero;
            contentRectTrans.sizeDelta = Vector2.zero;

            if (E_SCROLL_DIRECTION.ESD_HORIZONTAL == scrollDirection)
            {
                // A left-edge pivot makes the width added by the fitter extend to the right of the
                // start position.
                contentRectTrans.pivot = new Vector2(0, 0.5f);

                contentLayoutGroup = contentObj.AddComponent<HorizontalLayoutGroup>();
                contentLayoutGroup.childAlignment = TextAnchor.UpperLeft;

                contentSizeFitter = contentObj.AddComponent<ContentSizeFitter>();
                contentSizeFitter.horizontalFit = ContentSizeFitter.FitMode.PreferredSize;
                contentSizeFitter.verticalFit = ContentSizeFitter.FitMode.Unconstrained;
            }
            else if (E_SCROLL_DIRECTION.ESD_VERTICAL == scrollDirection)
            {
                // A top pivot makes the list grow downward while the first child stays at the top.
                contentRectTrans.pivot = new Vector2(0, 1);

                contentLayoutGroup = contentObj.AddComponent<VerticalLayoutGroup>();
                contentLayoutGroup.childAlignment = TextAnchor.UpperCenter;

                contentSizeFitter = contentObj.AddComponent<ContentSizeFitter>();
                contentSizeFitter.horizontalFit = ContentSizeFitter.FitMode.Unconstrained;
                contentSizeFitter.verticalFit = ContentSizeFitter.FitMode.PreferredSize;
            }
            else
            {// h_v
                contentRectTrans.pivot = new Vector2(0.5f, 0.5f);
            }

            // Children keep their own sizes; the group only positions them.
            contentLayoutGroup.childControlHeight = false;
            contentLayoutGroup.childControlWidth = false;
            contentLayoutGroup.childForceExpandHeight = false;
            contentLayoutGroup.childForceExpandWidth = false;

            mScrollRect.content = contentRectTrans;
            contentChildTransList = new List<Transform>();

            return true;
        }

        /// <summary>
        /// IsChildOf is also true for the content node itself and for deeper descendants, not only
        /// for direct children.
        /// </summary>
        private bool IsContentChild(Transform childTrans)
        {
            if (null == childTrans)
            {
                return false;
            }

            return childTrans.IsChildOf(scrollRectContentTrans);
        }

        #endregion

        /// <summary>
        /// Records the start point that JudgeDragAction measures from.
        /// </summary>
        public override void OnBeginDrag(PointerEventData eventData)
        {
            dragStartPos = eventData.position;

            base.OnBeginDrag(eventData);
            if (onBeginDragAction != null)
            {
                onBeginDragAction(eventData);
            }
        }

        /// <summary>
        /// Until the pointer leaves the start point nothing is forwarded, not even base.OnDrag.
        /// After that, an ESD_HORIZONTAL_VERTICAL drag both scrolls and reaches onDragAction. Any
        /// other drag scrolls the list only when it matches the list's axis, and reaches the
        /// callback according to the chosen mode.
        /// </summary>
        public override void OnDrag(PointerEventData eventData)
        {
            // 捕获基本行为
            JudgeDragAction(eventData);

            if (!hsCatchedDragAction)
            {
                return;
            }

            if (E_SCROLL_DIRECTION.ESD_HORIZONTAL_VERTICAL == shouldScrollDirection)
            {
                base.OnDrag(eventData);
                if (onDragAction != null)
                {
                    onDragAction(eventData);
                }
            }
            else
            { 
                // Take a horizontal list in direction mode with penetrateDirection vertical: a
                // steep drag classified as ESD_VERTICAL skips base.OnDrag, so the list stays put,
                // but it passes the next check and reaches onDragAction.
                if (shouldScrollDirection == scrollDirection)
                { 
                    base.OnDrag(eventData);
                }

                if (E_DRAG_CATCH_ACTION_NORM.EDCAN_DISTANCE == penetrateActionNorm && hsPenetrateAction)
                {
                    if (onDragAction != null)
                    {
                        onDragAction(eventData);
                    }
                }
                else if (E_DRAG_CATCH_ACTION_NORM.EDCAN_DIRECTION == penetrateActionNorm && shouldScrollDirection == penetrateDirection)
                {
                    if (onDragAction != null)
                    {
                        onDragAction(eventData);
                    }
                }
            }
        }

        /// <summary>
        /// base.OnEndDrag runs in both branches so the ScrollRect always ends its own drag;
        /// onEndDragAction uses the same tests as onDragAction in OnDrag.
        /// </summary>
        public override void OnEndDrag(PointerEventData eventData)
        {
            if (E_SCROLL_DIRECTION.ESD_HORIZONTAL_VERTICAL == shouldScrollDirection)
            {
                base.OnEndDrag(eventData);
                if (onEndDragAction != null)
                {
                    onEndDragAction(eventData);
                }
            }
            else
            { 
                base.OnEndDrag(eventData);

                if (E_DRAG_CATCH_ACTION_NORM.EDCAN_DISTANCE == penetrateActionNorm && hsPenetrateAction)
                {
                    if (onEndDragAction != null)
                    {
                        onEndDragAction(eventData);
                    }
                }
                else if (E_DRAG_CATCH_ACTION_NORM.EDCAN_DIRECTION == penetrateActionNorm && shouldScrollDirection == penetrateDirection)
                {
                    if (onEndDragAction != null)
                    {
                        onEndDragAction(eventData);
                    }
                }
            }

            // The reset comes after the callback checks because those checks read
            // hsPenetrateAction and shouldScrollDirection.
            elapsdTime = 0;
            hsCatchedDragAction = false;
            hsPenetrateAction = false;
            shouldScrollDirection = scrollDirection;
        }

        #region drag action judge function

        /// <summary>
        /// A drag event at exactly the start position leaves the drag unclassified.
        /// </summary>
        private void JudgeDragAction(PointerEventData eventData)
        {
            if (eventData.position.x != dragStartPos.x || eventData.position.y != dragStartPos.y)
            { 
                // Distance mode re-evaluates on every event, so a drag can begin penetrating once
                // it has moved far enough.
                if (E_DRAG_CATCH_ACTION_NORM.EDCAN_DISTANCE == penetrateActionNorm)
                {
                    JudgeDragActionByDistance(eventData);
                }
                else if (E_DRAG_CATCH_ACTION_NORM.EDCAN_DIRECTION == penetrateActionNorm)
                {
                    // Direction mode classifies only on the first event that has moved, and keeps
                    // that result for the rest of the drag.
                    if (hsCatchedDragAction)
                    {
                        return;
                    }
                    JudgeDragActionByDirection(eventData);
                }
                else
                {
                    hsCatchedDragAction = true;
                    shouldScrollDirection = E_SCROLL_DIRECTION.ESD_HORIZONTAL_VERTICAL;
                }
            }
        }

        /// <summary>
        /// When an axis is set, scrolling stays on the list's own axis and only the callback flag
        /// changes. For example, with a threshold of 30 and a start x of 100, a pointer at x 120
        /// gives a delta of 20 and leaves hsPenetrateAction false. At x 65 the delta is 35, which
        /// sets the flag, and it stays set even if the pointer returns.
        /// </summary>
        private void JudgeDragActionByDistance(PointerEventData eventData)
        {
            if (E_SCROLL_DIRECTION.ESD_HORIZONTAL == penetrateDirection)
            {
                shouldScrollDirection = scrollDirection;

                float deltaDistance = Mathf.Abs(eventData.position.x - dragStartPos.x);
                // Without a threshold, the drag is treated as both scrolling and penetrating at
                // once.
                if (!penetrateSensitivityDistance.HasValue)
                {
                    shouldScrollDirection = E_SCROLL_DIRECTION.ESD_HORIZONTAL_VERTICAL;
                    hsPenetrateAction = true;
                }
                else if (deltaDistance >= penetrateSensitivityDistance.Value)
                {
                    hsPenetrateAction = true;
                }
            }
            else if (E_SCROLL_DIRECTION.ESD_VERTICAL == penetrateDirection)
            {
                shouldScrollDirection = scrollDirection;

                float deltaDistance = Mathf.Abs(eventData.position.y - dragStartPos.y);
                if (!penetrateSensitivityDistance.HasValue)
                {
                    shouldScrollDirection = E_SCROLL_DIRECTION.ESD_HORIZONTAL_VERTICAL;
                    hsPenetrateAction = true;
                }
                else if (deltaDistance >= penetrateSensitivityDistance.Value)
                {
                    hsPenetrateAction = true;
                }
            }
            else
            {// h_v
                shouldScrollDirection = E_SCROLL_DIRECTION.ESD_HORIZONTAL_VERTICAL;
                hsPenetrateAction = true;
            }

            hsCatchedDragAction = true;
        }

        /// <summary>
        /// The unsigned angle between the drag and the scroll axis (0 to 180) is folded into 0 to
        /// 90, so opposite drags count the same. Take a horizontal list with offsetAngle 30: a drag
        /// vector of (30, 10) gives about 18.4 degrees and scrolls, and (-30, 10) gives 161.6,
        /// which folds to 18.4. A vector of (10, 30) gives about 71.6 and becomes ESD_VERTICAL.
        /// </summary>
        private void JudgeDragActionByDirection(PointerEventData eventData)
        {
            if (hsCatchedDragAction)
            {
                return;
            }

            if (E_SCROLL_DIRECTION.ESD_HORIZONTAL == scrollDirection)
            {
                float angle = Vector2.Angle(Vector2.right, eventData.position - dragStartPos);
                if (90 <= angle)
                {
                    angle = 180 - angle;
                }

                if (offsetAngle.HasValue)
                {
                    if (angle < offsetAngle.Value)
                    {
                        shouldScrollDirection = scrollDirection;
                    }
                    else
                    {
                        shouldScrollDirection = E_SCROLL_DIRECTION.ESD_VERTICAL;
                    }
                }
                else
                {
                    // With no angle set, the drag both scrolls and reaches onDragAction.
                    shouldScrollDirection = E_SCROLL_DIRECTION.ESD_HORIZONTAL_VERTICAL;
                }
            }
            else if (E_SCROLL_DIRECTION.ESD_VERTICAL == scrollDirection)
            {
                float angle = Vector2.Angle(Vector2.up, eventData.position - dragStartPos);
                if (90 <= angle)
                {
                    angle = 180 - angle;
                }

                if (offsetAngle.HasValue)
                {
                    if (angle < offsetAngle.Value)
                    {
                        shouldScrollDirection = scrollDirection;
                    }
                    else
                    {
                        shouldScrollDirection = E_SCROLL_DIRECTION.ESD_HORIZONTAL;
                    }
                }
                else
                {
                    shouldScrollDirection = E_SCROLL_DIRECTION.ESD_HORIZONTAL_VERTICAL;
                }
            }
            else
            {// h_v
                shouldScrollDirection = E_SCROLL_DIRECTION.ESD_HORIZONTAL_VERTICAL;
            }

            hsCatchedDragAction = true;
        }

        #endregion

        /// <summary>
        /// Returns the reference stored by CreateMScrollRect.
        /// </summary>
        public ScrollRect ScrollRect()
        {
            return mScrollRect;
        }

        /// <summary>
        /// Null until InitializeContentTrans has created the group.
        /// </summary>
        public HorizontalOrVerticalLayoutGroup ContentLayoutGroup()
        {
            return contentLayoutGroup;
        }

        #region static create functions

        /// <summary>
        /// Only a single axis is accepted. If the root already has an initialized MScrollRect, that
        /// instance is returned and the given direction is ignored. If initialization fails, the
        /// component is destroyed and null is returned.
        /// </summary>
        public static MScrollRect CreateMScrollRect(Transform scrollRootTrans, E_SCROLL_DIRECTION scrollDirection)
        {
            if (null == scrollRootTrans)
            {
                Debuger.LogError("Cannot generate sroll rect with nothing");
                return null;
            }
            if (E_SCROLL_DIRECTION.ESD_NONE == scrollDirection)
            {
                Debuger.LogError("Parameter illegal when generate scroll rect componen t casued by scrollDirection");
                return null;
            }
            if (E_SCROLL_DIRECTION.ESD_HORIZONTAL_VERTICAL == scrollDirection)
            {
                Debuger.LogError("Cannot support scroll type h_v");
                return null;
            }

            MScrollRect scrollRect = scrollRootTrans.GetComponent<MScrollRect>();
            if (null == scrollRect)
            {
                scrollRect = scrollRootTrans.gameObject.AddComponent<MScrollRect>();
            }
            else if (scrollRect.initialized)
            {
                return scrollRect;
            }

            scrollRect.scrollRectTrans = scrollRootTrans;
            scrollRect.mScrollRect = scrollRect;
            scrollRect.scrollDirection = scrollDirection;
            scrollRect.shouldScrollDirection = scrollDirection;

            if (!scrollRect.Initialize())
            {
                DestroyObject(scrollRect);
                return null;
            }

            return scrollRect;
        }

        #endregion

        #region public functions

        /// <summary>
        /// Returns false for null, for a transform already under the content node, and for a child
        /// wider than a vertical list or taller than a horizontal one. For example, a child 420
        /// wide is rejected in a 400-wide vertical list.
        /// </summary>
        public bool AddChild(Transform childTrans, bool ignoreLayout = false)
        {
            if (null == childTrans)
            {
                Debuger.LogError("null cannot be added !");
                return false;
            }

            if (IsContentChild(childTrans))
            {
                return false;
            }

            Rect childRect = childTrans.GetComponent<RectTransform>().rect;
            if (E_SCROLL_DIRECTION.ESD_HORIZONTAL == scrollDirection)
            {
                if (childRect.height > standardLength)
                {
                    Debuger.LogError("Cannot add child cause child big big big !");
                    return false;
                }
            }
            else if (E_SCROLL_DIRECTION.ESD_VERTICAL == scrollDirection)
            {
                if (childRect.width > standardLength)
                {
                    Debuger.LogError("Cannot add child cause child big big big !");
                    return false;
                }
            }

            LayoutElement layoutElement = childTrans.GetComponent<LayoutElement>();
            if (null == layoutElement)
            {
                layoutElement = childTrans.gameObject.AddComponent<LayoutElement>();
            }
            // Setting ignoreLayout to true takes the child out of the layout group's arrangement
            // while it still sits under the content node.
            layoutElement.ignoreLayout = ignoreLayout;

            childTrans.SetParent(scrollRectContentTrans);
            childTrans.localPosition = Vector3.zero;
            childTrans.localEulerAngles = Vector3.zero;
            childTrans.localScale = Vector3.one;
            childTrans.SetAsLastSibling();

            contentChildTransList.Add(childTrans);
            
            return true;
        }

        /// <summary>
        /// Makes the same checks as AddChild. index has to lie between 0 and the tracked count. The
        /// sibling index counts every child of the content node, while the list index counts only
        /// tracked children.
        /// </summary>
        public bool InsertChild(Transform childTrans, int index, bool ignoreLayout = false)
        {
            if (null == childTrans)
            {
                Debuger.LogError("null cannot be added !");
                return false;
            }

            if (IsContentChild(childTrans))
            {
                return false;
            }

            Rect childRect = childTrans.GetComponent<RectTransform>().rect;
            if (E_SCROLL_DIRECTION.ESD_HORIZONTAL == scrollDirection)
            {
                if (childRect.height > standardLength)
                {
                    Debuger.LogError("Cannot add child cause child big big big !");
                    return false;
                }
            }
            else if (E_SCROLL_DIRECTION.ESD_VERTICAL == scrollDirection)
            {
                if (childRect.width > standardLength)
                {
                    Debuger.LogError("Cannot add child cause child big big big !");
                    return false;
                }
            }

            LayoutElement layoutElement = childTrans.GetComponent<LayoutElement>();
            if (null == layoutElement)
            {
                layoutElement = childTrans.gameObject.AddComponent<LayoutElement>();
            }
            layoutElement.ignoreLayout = ignoreLayout;

            childTrans.SetParent(scrollRectContentTrans);
            childTrans.localPosition = Vector3.zero;
            childTrans.localEulerAngles = Vector3.zero;
            childTrans.localScale = Vector3.one;
            childTrans.SetSiblingIndex(index);

            contentChildTransList.Insert(index, childTrans);
            
            return true;
        }

        /// <summary>
        /// Unity's bool conversion skips entries that were already destroyed. Destroy is deferred
        /// to the end of the frame, so the objects remain until then even though the list is
        /// emptied at once.
        /// </summary>
        public void ClearChildTrans()
        {
            for (var index = 0; index < contentChildTransList.Count; index++)
            {
                if (contentChildTransList[index])
                {
                    Destroy(contentChildTransList[index].gameObject);
                }
            }

            contentChildTransList.Clear();
        }

        /// <summary>
        /// Only tracked children are removed and destroyed. The method returns false for null,
        /// destroyed or untracked transforms.
        /// </summary>
        public bool RemoveChild(Transform childTrans)
        {
            if (!childTrans)
            {
                return false;
            }

            int findIndex = contentChildTransList.IndexOf(childTrans);

            if (0 <= findIndex)
            {
                contentChildTransList.RemoveAt(findIndex);
                Destroy(childTrans.gameObject);
            }

            return 0 <= findIndex;
        }

        /// <summary>
        /// Indices outside the tracked list return false; any other index is removed through
        /// RemoveChild.
        /// </summary>
        public bool RemoveChildAtIndex(int childIndex)
        {
            if (0 > childIndex)
            {
                return false;
            }

            if (contentChildTransList.Count <= childIndex)
            {
                return false;
            }

            RemoveChild(contentChildTransList[childIndex]);
            return true;
        }

        /// <summary>
        /// 穿透行为灵敏度设置
        /// </summary>
        /// <param name="penerateDirect">穿透方向</param>
        /// <param name="sensitivityDistance">灵敏捕获距离</param>
        public void SetPenerateSensitivity(E_SCROLL_DIRECTION penerateDirect, float sensitivityDistance)
        {
            // Once a mode has been set, a later call has to name the same penetration direction.
            // Such a call replaces the threshold, and can switch from direction mode to distance
            // mode.
            if (E_DRAG_CATCH_ACTION_NORM.EDCAN_NONE != penetrateActionNorm && penetrateDirection != penerateDirect)
            {
                Debuger.LogError("Penerate action norm had been confirmed cannot be modified again !");
                return;
            }

            penetrateActionNorm = E_DRAG_CATCH_ACTION_NORM.EDCAN_DISTANCE;
            penetrateDirection = penerateDirect;
            penetrateSensitivityDistance = sensitivityDistance;
        }

        /// <summary>
        /// 穿透行为角度设置
        /// </summary>
        /// <param name="offsetAngle">偏移角度</param>
        /// <param name="actionTimeScale">行为耗时阈值设置</param>
        /// <param name="penerateDirect">穿透方向</param>
        public void SetPenerateSensitivity(float offsetAngle, float actionTimeScale, E_SCROLL_DIRECTION penerateDirect)
        {
            if (E_DRAG_CATCH_ACTION_NORM.EDCAN_NONE != penetrateActionNorm && penetrateDirection != penerateDirect)
            {
                Debuger.LogError("Penerate action norm had been confirmed cannot be modified again !");
                return;
            }

            // If both axes match, in direction mode the same drags both scroll the list and reach
            // the callbacks.
            if (penerateDirect == scrollDirection)
            {
                Debuger.LogWarning("Attention ! You are trying to catch drag action with the drag direction, " + 
                    "you'll be sure that you really want to do this .");
            }

            penetrateActionNorm = E_DRAG_CATCH_ACTION_NORM.EDCAN_DIRECTION;
            this.offsetAngle = offsetAngle;
            this.catchDragTime = actionTimeScale;
            penetrateDirection = penerateDirect;
        }

        /// <summary>
        /// Clears the value-changed listeners when the component is destroyed.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();

            onValueChanged.RemoveAllListeners();
        }

        #endregion
    }
}
