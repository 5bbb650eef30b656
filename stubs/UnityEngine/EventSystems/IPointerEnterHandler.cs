// Stand-in for UnityEngine.EventSystems.IPointerEnterHandler: called when the pointer comes over the object.
namespace UnityEngine.EventSystems
{
    public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
}
