using UnityEngine;
using UnityEngine.EventSystems;

namespace Game
{
    /// <summary>
    /// A listener of pointer and drag events; known here only by the callbacks it hands to Lua: a pointer
    /// event as (the object, the event data), a drag event as the event data.
    /// </summary>
    public class EventTriggerListener : MonoBehaviour
    {
        public delegate void VoidDelegate(GameObject go, object data);
        public delegate void DragDelegate(PointerEventData eventData);
    }
}
