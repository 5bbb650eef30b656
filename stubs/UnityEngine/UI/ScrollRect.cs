// Stand-in for UnityEngine.UI.ScrollRect: a drag moves the content inside the viewport along the enabled
// axes (held at the edges when Clamped, pulled back with a spring when Elastic, gliding on after release
// with inertia), and the normalized positions are read from and written to the content's position:
// 0 is the left or bottom end, 1 the right or top end.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// Unity's ScrollRect also scrolls with the mouse wheel through IScrollHandler and drives
    /// scrollbars. This stub has neither, so only drags, inertia, the elastic pull and the
    /// normalized positions move the content.
    /// </summary>
    [RequireComponent(typeof(RectTransform))]
    public class ScrollRect : UIBehaviour, IInitializePotentialDragHandler, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        public enum MovementType { Unrestricted = 0, Elastic = 1, Clamped = 2 }
        [Serializable] public class ScrollRectEvent : UnityEvent<Vector2> { }

        [SerializeField] RectTransform m_Content;
        [SerializeField] RectTransform m_Viewport;
        [SerializeField] ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();
        Vector2 m_PointerStartLocalCursor, m_ContentStartPosition, m_PrevPosition, m_Velocity;
        bool m_Dragging;

        public RectTransform content { get { return m_Content; } set { m_Content = value; } }
        public RectTransform viewport { get { return m_Viewport; } set { m_Viewport = value; } }
        public bool horizontal { get; set; } = true;
        public bool vertical { get; set; } = true;
        public MovementType movementType { get; set; } = MovementType.Elastic;
        public float elasticity { get; set; } = 0.1f;
        public bool inertia { get; set; } = true;
        public float decelerationRate { get; set; } = 0.135f;
        public ScrollRectEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        protected RectTransform viewRect => m_Viewport != null ? m_Viewport : (RectTransform)transform;

        public override bool IsActive() => base.IsActive() && m_Content != null;

        /// <summary>The view's and the content's extents in the view's space; the content counts as at least the view's size.</summary>
        void GetBounds(out Vector2 viewMin, out Vector2 viewMax, out Vector2 contentMin, out Vector2 contentMax)
        {
            Rect v = viewRect.rect;
            viewMin = v.min; viewMax = v.max;
            var corners = new Vector3[4];
            m_Content.GetWorldCorners(corners);
            contentMin = new Vector2(float.MaxValue, float.MaxValue);
            contentMax = new Vector2(float.MinValue, float.MinValue);
            foreach (Vector3 c in corners)
            {
                Vector2 p = viewRect.InverseTransformPoint(c);
                contentMin = Vector2.Min(contentMin, p);
                contentMax = Vector2.Max(contentMax, p);
            }
            Vector2 excess = (viewMax - viewMin) - (contentMax - contentMin);
            for (int axis = 0; axis < 2; axis++)
                if (excess[axis] > 0)
                {
                    contentMin[axis] -= excess[axis] * m_Content.pivot[axis];
                    contentMax[axis] += excess[axis] * (1 - m_Content.pivot[axis]);
                }
        }

        /// <summary>How far the content, moved by delta, would have to go back to fill the view.</summary>
        Vector2 CalculateOffset(Vector2 delta)
        {
            Vector2 offset = Vector2.zero;
            if (movementType == MovementType.Unrestricted) return offset;
            GetBounds(out Vector2 viewMin, out Vector2 viewMax, out Vector2 min, out Vector2 max);
            if (horizontal)
            {
                min.x += delta.x; max.x += delta.x;
                if (min.x > viewMin.x) offset.x = viewMin.x - min.x;
                else if (max.x < viewMax.x) offset.x = viewMax.x - max.x;
            }
            if (vertical)
            {
                min.y += delta.y; max.y += delta.y;
                if (max.y < viewMax.y) offset.y = viewMax.y - max.y;
                else if (min.y > viewMin.y) offset.y = viewMin.y - min.y;
            }
            return offset;
        }

        static float RubberDelta(float overStretching, float viewSize) =>
            (1 - 1 / (Mathf.Abs(overStretching) * 0.55f / viewSize + 1)) * viewSize * Mathf.Sign(overStretching);

        protected virtual void SetContentAnchoredPosition(Vector2 position)
        {
            if (!horizontal) position.x = m_Content.anchoredPosition.x;
            if (!vertical) position.y = m_Content.anchoredPosition.y;
            if (position != m_Content.anchoredPosition) m_Content.anchoredPosition = position;
        }

        public virtual void OnInitializePotentialDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            m_Velocity = Vector2.zero;
        }

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !IsActive()) return;
            m_PointerStartLocalCursor = Vector2.zero;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(viewRect, eventData.position, eventData.pressEventCamera, out m_PointerStartLocalCursor);
            m_ContentStartPosition = m_Content.anchoredPosition;
            m_Dragging = true;
        }

        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!m_Dragging || eventData.button != PointerEventData.InputButton.Left || !IsActive()) return;
            if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(viewRect, eventData.position, eventData.pressEventCamera, out Vector2 localCursor)) return;
            Vector2 position = m_ContentStartPosition + (localCursor - m_PointerStartLocalCursor);
            Vector2 offset = CalculateOffset(position - m_Content.anchoredPosition);
            position += offset;
            if (movementType == MovementType.Elastic)
            {
                Vector2 viewSize = viewRect.rect.size;
                if (offset.x != 0) position.x -= RubberDelta(offset.x, viewSize.x);
                if (offset.y != 0) position.y -= RubberDelta(offset.y, viewSize.y);
            }
            SetContentAnchoredPosition(position);
        }

        public virtual void OnEndDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            m_Dragging = false;
        }

        protected virtual void LateUpdate()
        {
            if (m_Content == null) return;
            float dt = Time.unscaledDeltaTime;
            Vector2 offset = CalculateOffset(Vector2.zero);
            if (!m_Dragging && (offset != Vector2.zero || m_Velocity != Vector2.zero) && dt > 0)
            {
                Vector2 position = m_Content.anchoredPosition;
                for (int axis = 0; axis < 2; axis++)
                {
                    if (movementType == MovementType.Elastic && offset[axis] != 0)
                    {
                        float speed = m_Velocity[axis];
                        position[axis] = Mathf.SmoothDamp(m_Content.anchoredPosition[axis], m_Content.anchoredPosition[axis] + offset[axis], ref speed, elasticity, Mathf.Infinity, dt);
                        if (Mathf.Abs(speed) < 1) speed = 0;
                        m_Velocity[axis] = speed;
                    }
                    else if (inertia)
                    {
                        m_Velocity[axis] *= Mathf.Pow(decelerationRate, dt);
                        if (Mathf.Abs(m_Velocity[axis]) < 1) m_Velocity[axis] = 0;
                        position[axis] += m_Velocity[axis] * dt;
                    }
                    else m_Velocity[axis] = 0;
                }
                if (movementType == MovementType.Clamped) position += CalculateOffset(position - m_Content.anchoredPosition);
                SetContentAnchoredPosition(position);
            }
            if (m_Dragging && inertia && dt > 0)
                m_Velocity = Vector2.Lerp(m_Velocity, (m_Content.anchoredPosition - m_PrevPosition) / dt, dt * 10);
            // Unity also fires onValueChanged when the view's or the content's bounds change. This
            // stub fires only when the content's anchored position moves, so a resize alone sends
            // nothing.
            if (m_Content.anchoredPosition != m_PrevPosition)
            {
                m_OnValueChanged.Invoke(normalizedPosition);
                m_PrevPosition = m_Content.anchoredPosition;
            }
        }

        public Vector2 normalizedPosition
        {
            get { return new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition); }
            set { SetNormalizedPosition(value.x, 0); SetNormalizedPosition(value.y, 1); }
        }
        public float horizontalNormalizedPosition { get { return GetNormalizedPosition(0); } set { SetNormalizedPosition(value, 0); } }
        public float verticalNormalizedPosition { get { return GetNormalizedPosition(1); } set { SetNormalizedPosition(value, 1); } }

        float GetNormalizedPosition(int axis)
        {
            if (m_Content == null) return 0f;
            GetBounds(out Vector2 viewMin, out Vector2 viewMax, out Vector2 contentMin, out Vector2 contentMax);
            float hidden = (contentMax[axis] - contentMin[axis]) - (viewMax[axis] - viewMin[axis]);
            if (hidden <= 0 || Mathf.Approximately(hidden, 0)) return viewMin[axis] > contentMin[axis] ? 1 : 0;
            return (viewMin[axis] - contentMin[axis]) / hidden;
        }

        protected virtual void SetNormalizedPosition(float value, int axis)
        {
            if (m_Content == null) return;
            // Before reading the bounds, Unity forces any pending layout rebuild through
            // Canvas.ForceUpdateCanvases. This stub reads them as they stand, so content not yet
            // laid out is placed from stale bounds.
            GetBounds(out Vector2 viewMin, out Vector2 viewMax, out Vector2 contentMin, out Vector2 contentMax);
            float hidden = (contentMax[axis] - contentMin[axis]) - (viewMax[axis] - viewMin[axis]);
            float newPosition = m_Content.anchoredPosition[axis] + (viewMin[axis] - value * hidden) - contentMin[axis];
            Vector2 anchored = m_Content.anchoredPosition;
            if (Mathf.Abs(anchored[axis] - newPosition) > 0.01f)
            {
                anchored[axis] = newPosition;
                m_Content.anchoredPosition = anchored;
                m_Velocity[axis] = 0;
            }
        }

        protected override void OnDisable()
        {
            m_Dragging = false;
            m_Velocity = Vector2.zero;
        }
    }
}
