// Stand-in for UnityEngine.EventSystems.EventSystem with the work of its graphic raycaster and its touch
// input module. There is no input device: whoever drives the scene calls PointerDown/PointerMove/
// PointerUp with screen pixels, and the event system raycasts the UI graphics (hierarchy order, raycast
// filters, canvas groups, masks) and sends enter/exit, down/up/click and the drag events to the
// handlers, as the engine's module does for one finger.
using System.Collections.Generic;
using UnityEngine.UI;

namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        static readonly List<EventSystem> s_Systems = new List<EventSystem>();
        PointerEventData m_Pointer;

        public static EventSystem current
        {
            get { return s_Systems.Count > 0 ? s_Systems[0] : null; }
            set { if (value != null) { s_Systems.Remove(value); s_Systems.Insert(0, value); } }
        }
        public int pixelDragThreshold { get; set; } = 10;

        protected override void OnEnable() { s_Systems.Add(this); }
        protected override void OnDisable() { s_Systems.Remove(this); }

        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
            var order = new Dictionary<Transform, int>();
            foreach (Graphic g in Object.FindObjectsOfType<Graphic>())
            {
                Canvas canvas = g.canvas;
                if (!g.raycastTarget || canvas == null || g.canvasRenderer.cull) continue;
                Canvas root = canvas.rootCanvas;
                Camera cam = root.renderMode == RenderMode.ScreenSpaceOverlay ? null : root.worldCamera;
                if (!RectTransformUtility.RectangleContainsScreenPoint(g.rectTransform, eventData.position, cam)) continue;
                if (!g.Raycast(eventData.position, cam)) continue;
                if (!order.ContainsKey(root.transform)) Number(root.transform, order);
                raycastResults.Add(new RaycastResult
                {
                    gameObject = g.gameObject, depth = order[g.transform], sortingOrder = SortingOrder(canvas),
                    screenPosition = eventData.position, eventCamera = cam,
                });
            }
            raycastResults.Sort((a, b) => a.sortingOrder != b.sortingOrder ? b.sortingOrder.CompareTo(a.sortingOrder) : b.depth.CompareTo(a.depth));
            for (int i = 0; i < raycastResults.Count; i++) { RaycastResult r = raycastResults[i]; r.index = i; raycastResults[i] = r; }
        }

        static int SortingOrder(Canvas c)
        {
            for (Transform t = c.transform; t != null; t = t.parent)
            {
                Canvas p = t.GetComponent<Canvas>();
                if (p != null && (p.overrideSorting || p.isRootCanvas)) return p.sortingOrder;
            }
            return 0;
        }

        static void Number(Transform t, Dictionary<Transform, int> order)
        {
            order[t] = order.Count;
            for (int i = 0; i < t.childCount; i++) Number(t.GetChild(i), order);
        }

        RaycastResult Raycast(PointerEventData p)
        {
            var hits = new List<RaycastResult>();
            RaycastAll(p, hits);
            return hits.Count > 0 ? hits[0] : default(RaycastResult);
        }

        /// <summary>Stand-in only: a finger touches the screen at this pixel.</summary>
        public void PointerDown(Vector2 position)
        {
            var p = m_Pointer = new PointerEventData(this) { position = position, pressPosition = position, eligibleForClick = true };
            p.pointerCurrentRaycast = Raycast(p);
            p.pointerPressRaycast = p.pointerCurrentRaycast;
            GameObject over = p.pointerCurrentRaycast.gameObject;
            HandlePointerExitAndEnter(p, over);
            GameObject pressed = ExecuteEvents.ExecuteHierarchy(over, p, ExecuteEvents.pointerDownHandler);
            p.pointerPress = pressed != null ? pressed : ExecuteEvents.GetEventHandler<IPointerClickHandler>(over);
            p.rawPointerPress = over;
            p.clickTime = Time.unscaledTime;
            p.clickCount = 1;
            p.pointerDrag = ExecuteEvents.GetEventHandler<IDragHandler>(over);
            if (p.pointerDrag != null) ExecuteEvents.Execute(p.pointerDrag, p, ExecuteEvents.initializePotentialDrag);
        }

        /// <summary>Stand-in only: the touching finger moves to this pixel (hover and drag events).</summary>
        public void PointerMove(Vector2 position)
        {
            PointerEventData p = m_Pointer;
            if (p == null) return;
            Track(p, position);
            if (p.pointerDrag == null) return;
            if (!p.dragging && (!p.useDragThreshold || (p.pressPosition - p.position).sqrMagnitude >= pixelDragThreshold * pixelDragThreshold))
            {
                ExecuteEvents.Execute(p.pointerDrag, p, ExecuteEvents.beginDragHandler);
                p.dragging = true;
            }
            if (!p.dragging) return;
            if (p.pointerPress != p.pointerDrag)
            {
                ExecuteEvents.Execute(p.pointerPress, p, ExecuteEvents.pointerUpHandler);
                p.eligibleForClick = false;
                p.pointerPress = null;
                p.rawPointerPress = null;
            }
            ExecuteEvents.Execute(p.pointerDrag, p, ExecuteEvents.dragHandler);
        }

        /// <summary>Stand-in only: the finger lifts at this pixel (up, click, end of drag, exit).</summary>
        public void PointerUp(Vector2 position)
        {
            PointerEventData p = m_Pointer;
            if (p == null) return;
            Track(p, position);
            GameObject over = p.pointerCurrentRaycast.gameObject;
            ExecuteEvents.Execute(p.pointerPress, p, ExecuteEvents.pointerUpHandler);
            if (p.pointerPress != null && p.pointerPress == ExecuteEvents.GetEventHandler<IPointerClickHandler>(over) && p.eligibleForClick)
                ExecuteEvents.Execute(p.pointerPress, p, ExecuteEvents.pointerClickHandler);
            p.eligibleForClick = false;
            p.pointerPress = null;
            p.rawPointerPress = null;
            if (p.pointerDrag != null && p.dragging) ExecuteEvents.Execute(p.pointerDrag, p, ExecuteEvents.endDragHandler);
            p.dragging = false;
            p.pointerDrag = null;
            HandlePointerExitAndEnter(p, null);
            m_Pointer = null;
        }

        void Track(PointerEventData p, Vector2 position)
        {
            p.delta = position - p.position;
            p.position = position;
            p.pointerCurrentRaycast = Raycast(p);
            HandlePointerExitAndEnter(p, p.pointerCurrentRaycast.gameObject);
        }

        static void HandlePointerExitAndEnter(PointerEventData p, GameObject newEnterTarget)
        {
            if (newEnterTarget == null || p.pointerEnter == null)
            {
                foreach (GameObject h in p.hovered.ToArray()) ExecuteEvents.Execute(h, p, ExecuteEvents.pointerExitHandler);
                p.hovered.Clear();
                if (newEnterTarget == null) { p.pointerEnter = null; return; }
            }
            if (p.pointerEnter == newEnterTarget) return;
            Transform common = null;
            for (Transform a = p.pointerEnter != null ? p.pointerEnter.transform : null; a != null && common == null; a = a.parent)
                if (newEnterTarget.transform.IsChildOf(a)) common = a;
            for (Transform t = p.pointerEnter != null ? p.pointerEnter.transform : null; t != null && t != common; t = t.parent)
            {
                ExecuteEvents.Execute(t.gameObject, p, ExecuteEvents.pointerExitHandler);
                p.hovered.Remove(t.gameObject);
            }
            p.pointerEnter = newEnterTarget;
            for (Transform t = newEnterTarget.transform; t != null && t != common; t = t.parent)
            {
                ExecuteEvents.Execute(t.gameObject, p, ExecuteEvents.pointerEnterHandler);
                p.hovered.Add(t.gameObject);
            }
        }
    }
}
