// Stand-in for UnityEngine.UI.ContentSizeFitter: sizes its rectangle, per axis, to the minimum or
// preferred size of the layout group (else the LayoutElement) on the same object.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class ContentSizeFitter : UIBehaviour
    {
        public enum FitMode { Unconstrained = 0, MinSize = 1, PreferredSize = 2 }
        public FitMode horizontalFit { get; set; }
        public FitMode verticalFit { get; set; }

        protected override void OnEnable() { _ = CanvasUpdateRegistry.instance; }

        internal void SetLayout(int axis)
        {
            FitMode fit = axis == 0 ? horizontalFit : verticalFit;
            if (fit == FitMode.Unconstrained) return;
            float size = 0f;
            LayoutGroup g = GetComponent<LayoutGroup>();
            LayoutElement le = GetComponent<LayoutElement>();
            // Only the layout group, or failing that the LayoutElement, is asked here; Unity takes
            // the highest-priority value from every layout element component on the object.
            if (g != null && g.isActiveAndEnabled)
                size = fit == FitMode.MinSize ? (axis == 0 ? g.minWidth : g.minHeight) : (axis == 0 ? g.preferredWidth : g.preferredHeight);
            else if (le != null && le.isActiveAndEnabled)
                size = Mathf.Max(0f, fit == FitMode.MinSize ? (axis == 0 ? le.minWidth : le.minHeight) : (axis == 0 ? le.preferredWidth : le.preferredHeight));
            ((RectTransform)transform).SetSizeWithCurrentAnchors((RectTransform.Axis)axis, size);
        }
    }
}
