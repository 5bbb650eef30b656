// Stand-in for UnityEngine.EventSystems.IBeginDragHandler: called once when a drag passes the drag threshold.
namespace UnityEngine.EventSystems
{
    public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag(PointerEventData eventData); }
}
