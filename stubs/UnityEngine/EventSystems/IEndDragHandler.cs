// Stand-in for UnityEngine.EventSystems.IEndDragHandler: called when a drag ends.
namespace UnityEngine.EventSystems
{
    public interface IEndDragHandler : IEventSystemHandler { void OnEndDrag(PointerEventData eventData); }
}
