// Stand-in for UnityEngine.EventSystems.IDragHandler: called at every pointer move of a drag.
namespace UnityEngine.EventSystems
{
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
}
