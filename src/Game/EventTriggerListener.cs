using UnityEngine;
using UnityEngine.EventSystems;

namespace Game
{
    /// <summary>
    /// Hands the pointer and drag events the event system sends to this object on to the delegates set
    /// here: the pointer events as (this object, the event data), the drag events as the event data.
    /// An event with no delegate set is ignored.
    /// </summary>
    public class EventTriggerListener : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler,
        IPointerEnterHandler, IPointerExitHandler, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        public delegate void VoidDelegate(GameObject go, object data);
        public delegate void DragDelegate(PointerEventData eventData);

        public VoidDelegate onClick;
        public VoidDelegate onDown;
        public VoidDelegate onUp;
        public VoidDelegate onEnter;
        public VoidDelegate onExit;
        public DragDelegate onBeginDrag;
        public DragDelegate onDrag;
        public DragDelegate onEndDrag;

        public void OnPointerClick(PointerEventData eventData)
        {
            Forward(onClick, eventData);
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            Forward(onDown, eventData);
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            Forward(onUp, eventData);
        }

        public void OnPointerEnter(PointerEventData eventData)
        {
            Forward(onEnter, eventData);
        }

        public void OnPointerExit(PointerEventData eventData)
        {
            Forward(onExit, eventData);
        }

        public void OnBeginDrag(PointerEventData eventData)
        {
            Forward(onBeginDrag, eventData);
        }

        public void OnDrag(PointerEventData eventData)
        {
            Forward(onDrag, eventData);
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            Forward(onEndDrag, eventData);
        }

        private void Forward(VoidDelegate handler, PointerEventData eventData)
        {
            if (handler != null)
            {
                handler(gameObject, eventData);
            }
        }

        private void Forward(DragDelegate handler, PointerEventData eventData)
        {
            if (handler != null)
            {
                handler(eventData);
            }
        }
    }
}
