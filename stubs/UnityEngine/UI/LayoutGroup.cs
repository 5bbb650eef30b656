// Stand-in for UnityEngine.UI.LayoutGroup: places its active children that do not ignore layout inside
// its rectangle, after padding and alignment, and reports the size it needs. The layout pass runs when
// the canvases update: for each axis, every group measures its children (deepest first), then the size
// fitters and groups apply sizes and positions (outermost first).
using System.Collections.Generic;
using System.Linq;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public abstract class LayoutGroup : UIBehaviour
    {
        [SerializeField] protected RectOffset m_Padding = new RectOffset();
        [SerializeField] protected TextAnchor m_ChildAlignment = TextAnchor.UpperLeft;
        readonly List<RectTransform> m_RectChildren = new List<RectTransform>();
        Vector2 m_TotalMin, m_TotalPreferred;

        public RectOffset padding { get { return m_Padding; } set { m_Padding = value; } }
        public TextAnchor childAlignment { get { return m_ChildAlignment; } set { m_ChildAlignment = value; } }
        protected RectTransform rectTransform => transform as RectTransform;
        protected List<RectTransform> rectChildren => m_RectChildren;
        public float minWidth => m_TotalMin.x;
        public float minHeight => m_TotalMin.y;
        public float preferredWidth => m_TotalPreferred.x;
        public float preferredHeight => m_TotalPreferred.y;

        protected override void OnEnable() { _ = CanvasUpdateRegistry.instance; }

        public virtual void CalculateLayoutInputHorizontal()
        {
            m_RectChildren.Clear();
            for (int i = 0; i < rectTransform.childCount; i++)
            {
                var rect = rectTransform.GetChild(i) as RectTransform;
                if (rect == null || !rect.gameObject.activeInHierarchy) continue;
                LayoutElement le = rect.GetComponent<LayoutElement>();
                // Unity skips a child when any ILayoutIgnorer on it asks to be ignored; in this
                // stub only a LayoutElement can.
                if (le != null && le.isActiveAndEnabled && le.ignoreLayout) continue;
                m_RectChildren.Add(rect);
            }
        }
        public abstract void CalculateLayoutInputVertical();
        public abstract void SetLayoutHorizontal();
        public abstract void SetLayoutVertical();

        protected void SetLayoutInputForAxis(float totalMin, float totalPreferred, int axis)
        {
            m_TotalMin[axis] = totalMin;
            m_TotalPreferred[axis] = Mathf.Max(totalMin, totalPreferred);
        }

        protected float GetAlignmentOnAxis(int axis) =>
            axis == 0 ? ((int)childAlignment % 3) * 0.5f : ((int)childAlignment / 3) * 0.5f;

        protected float GetStartOffset(int axis, float requiredSpaceWithoutPadding)
        {
            float required = requiredSpaceWithoutPadding + (axis == 0 ? padding.horizontal : padding.vertical);
            float surplus = rectTransform.rect.size[axis] - required;
            return (axis == 0 ? padding.left : padding.top) + surplus * GetAlignmentOnAxis(axis);
        }

        /// <summary>Anchors the child to the top-left and puts its edge pos from there along the axis, with the given size.</summary>
        protected void SetChildAlongAxis(RectTransform rect, int axis, float pos, float size)
        {
            if (rect == null) return;
            rect.anchorMin = Vector2.up;
            rect.anchorMax = Vector2.up;
            Vector2 sd = rect.sizeDelta;
            sd[axis] = size;
            rect.sizeDelta = sd;
            Vector2 ap = rect.anchoredPosition;
            ap[axis] = axis == 0 ? pos + size * rect.pivot[axis] : -pos - size * (1f - rect.pivot[axis]);
            rect.anchoredPosition = ap;
        }

        static int Depth(Transform t) { int d = 0; for (; t.parent != null; t = t.parent) d++; return d; }

        internal static void LayoutAll()
        {
            // Unity rebuilds only layouts marked dirty, working from each dirty root. This stub
            // lays out every active LayoutGroup and ContentSizeFitter it finds on each call,
            // measuring deepest first and setting outermost first.
            List<GameObject> nodes = Object.FindObjectsOfType<LayoutGroup>().Select(g => g.gameObject)
                .Concat(Object.FindObjectsOfType<ContentSizeFitter>().Select(f => f.gameObject))
                .Distinct().OrderByDescending(g => Depth(g.transform)).ToList();
            for (int axis = 0; axis < 2; axis++)
            {
                foreach (GameObject go in nodes)
                    foreach (LayoutGroup g in go.GetComponents<LayoutGroup>())
                        if (g.isActiveAndEnabled) { if (axis == 0) g.CalculateLayoutInputHorizontal(); else g.CalculateLayoutInputVertical(); }
                for (int i = nodes.Count - 1; i >= 0; i--)
                {
                    foreach (ContentSizeFitter f in nodes[i].GetComponents<ContentSizeFitter>())
                        if (f.isActiveAndEnabled) f.SetLayout(axis);
                    foreach (LayoutGroup g in nodes[i].GetComponents<LayoutGroup>())
                        if (g.isActiveAndEnabled) { if (axis == 0) g.SetLayoutHorizontal(); else g.SetLayoutVertical(); }
                }
            }
        }
    }
}
