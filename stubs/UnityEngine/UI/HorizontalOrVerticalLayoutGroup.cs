// Stand-in for UnityEngine.UI.HorizontalOrVerticalLayoutGroup: children one after another along one
// axis with spacing, aligned on the other. A child whose size is not controlled keeps its own size and
// sits in its cell by the alignment; a controlled one takes the sizes of its LayoutElement. With
// force-expand every child counts as flexible and the cells share the free space.
namespace UnityEngine.UI
{
    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        float[] m_TotalFlexible = new float[2];
        public float spacing { get; set; }
        public bool childForceExpandWidth { get; set; } = true;
        public bool childForceExpandHeight { get; set; } = true;
        public bool childControlWidth { get; set; } = true;
        public bool childControlHeight { get; set; } = true;

        void GetChildSizes(RectTransform child, int axis, out float min, out float preferred, out float flexible)
        {
            bool control = axis == 0 ? childControlWidth : childControlHeight;
            min = preferred = flexible = 0f;
            if (!control) min = preferred = child.sizeDelta[axis];
            else
            {
                // Unity sizes a controlled child from all of its layout elements, such as a Text,
                // an Image or a nested group. This stub reads only an active LayoutElement, so a
                // controlled child without one gets 0 for min and preferred.
                LayoutElement le = child.GetComponent<LayoutElement>();
                if (le != null && le.isActiveAndEnabled)
                {
                    min = Mathf.Max(0f, axis == 0 ? le.minWidth : le.minHeight);
                    preferred = Mathf.Max(min, axis == 0 ? le.preferredWidth : le.preferredHeight);
                    flexible = Mathf.Max(0f, axis == 0 ? le.flexibleWidth : le.flexibleHeight);
                }
            }
            if (axis == 0 ? childForceExpandWidth : childForceExpandHeight) flexible = Mathf.Max(flexible, 1f);
        }

        protected void CalcAlongAxis(int axis, bool isVertical)
        {
            float pad = axis == 0 ? padding.horizontal : padding.vertical;
            bool alongOtherAxis = isVertical ^ (axis == 1);
            float totalMin = pad, totalPreferred = pad, totalFlexible = 0f;
            foreach (RectTransform child in rectChildren)
            {
                GetChildSizes(child, axis, out float min, out float preferred, out float flexible);
                if (alongOtherAxis)
                {
                    totalMin = Mathf.Max(min + pad, totalMin);
                    totalPreferred = Mathf.Max(preferred + pad, totalPreferred);
                    totalFlexible = Mathf.Max(flexible, totalFlexible);
                }
                else
                {
                    totalMin += min + spacing;
                    totalPreferred += preferred + spacing;
                    totalFlexible += flexible;
                }
            }
            if (!alongOtherAxis && rectChildren.Count > 0) { totalMin -= spacing; totalPreferred -= spacing; }
            m_TotalFlexible[axis] = totalFlexible;
            SetLayoutInputForAxis(totalMin, totalPreferred, axis);
        }

        protected void SetChildrenAlongAxis(int axis, bool isVertical)
        {
            float size = rectTransform.rect.size[axis];
            float pad = axis == 0 ? padding.horizontal : padding.vertical;
            bool control = axis == 0 ? childControlWidth : childControlHeight;
            float alignment = GetAlignmentOnAxis(axis);
            if (isVertical ^ (axis == 1))
            {
                foreach (RectTransform child in rectChildren)
                {
                    GetChildSizes(child, axis, out float min, out float preferred, out float flexible);
                    float required = Mathf.Clamp(size - pad, min, flexible > 0 ? size : preferred);
                    float start = GetStartOffset(axis, required);
                    if (control) SetChildAlongAxis(child, axis, start, required);
                    else SetChildAlongAxis(child, axis, start + (required - child.sizeDelta[axis]) * alignment, child.sizeDelta[axis]);
                }
                return;
            }
            float totalPreferred = axis == 0 ? preferredWidth : preferredHeight;
            float pos = axis == 0 ? padding.left : padding.top;
            float multiplier = 0f, surplus = size - totalPreferred;
            if (surplus > 0)
            {
                if (m_TotalFlexible[axis] == 0) pos = GetStartOffset(axis, totalPreferred - pad);
                else multiplier = surplus / m_TotalFlexible[axis];
            }
            foreach (RectTransform child in rectChildren)
            {
                GetChildSizes(child, axis, out float min, out float preferred, out float flexible);
                // When the rectangle is smaller than the total preferred size, Unity shrinks each
                // child between its min and preferred sizes. This stub always starts from
                // preferred, so the children then run past the rectangle.
                float cell = preferred + flexible * multiplier;
                if (control) SetChildAlongAxis(child, axis, pos, cell);
                else SetChildAlongAxis(child, axis, pos + (cell - child.sizeDelta[axis]) * alignment, child.sizeDelta[axis]);
                pos += cell + spacing;
            }
        }
    }
}
