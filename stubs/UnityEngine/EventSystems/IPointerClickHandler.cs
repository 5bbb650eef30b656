// Stand-in for UnityEngine.EventSystems.IPointerClickHandler: called when press and release land on the same object.
namespace UnityEngine.EventSystems
{
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
}
