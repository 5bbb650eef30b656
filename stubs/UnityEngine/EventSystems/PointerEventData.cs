// Stand-in for UnityEngine.EventSystems.PointerEventData: the state of one pointer (press, drag, hover)
// as the event system hands it to the handlers.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    /// <summary>
    /// The engine's PointerEventData also has pointerId, scrollDelta and other members that this
    /// stub does not have.
    /// </summary>
    public class PointerEventData : BaseEventData
    {
        public enum InputButton { Left = 0, Right = 1, Middle = 2 }

        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }

        public GameObject pointerEnter { get; set; }
        public GameObject pointerPress { get; set; }
        public GameObject rawPointerPress { get; set; }
        public GameObject pointerDrag { get; set; }
        public RaycastResult pointerCurrentRaycast { get; set; }
        public RaycastResult pointerPressRaycast { get; set; }
        public List<GameObject> hovered = new List<GameObject>();
        public bool eligibleForClick { get; set; }
        public Vector2 position { get; set; }
        public Vector2 delta { get; set; }
        public Vector2 pressPosition { get; set; }
        public float clickTime { get; set; }
        public int clickCount { get; set; }
        public bool useDragThreshold { get; set; } = true;
        public bool dragging { get; set; }
        public InputButton button { get; set; }
        public Camera enterEventCamera => pointerCurrentRaycast.eventCamera;
        public Camera pressEventCamera => pointerPressRaycast.eventCamera;
    }
}
