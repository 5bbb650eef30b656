// Stand-in for UnityEngine.EventSystems.IPointerDownHandler: called when a press starts on the object.
namespace UnityEngine.EventSystems
{
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
}
