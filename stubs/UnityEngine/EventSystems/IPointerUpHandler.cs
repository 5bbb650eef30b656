// Stand-in for UnityEngine.EventSystems.IPointerUpHandler: called when a press that started on the object ends.
namespace UnityEngine.EventSystems
{
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
}
