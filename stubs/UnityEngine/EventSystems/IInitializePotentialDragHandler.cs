// Stand-in for UnityEngine.EventSystems.IInitializePotentialDragHandler: called at the press on the object that would take a drag.
namespace UnityEngine.EventSystems
{
    public interface IInitializePotentialDragHandler : IEventSystemHandler { void OnInitializePotentialDrag(PointerEventData eventData); }
}
