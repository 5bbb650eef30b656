using UnityEngine.EventSystems;

namespace Game
{
    /// <summary>
    /// Handlers an MScrollRect hands a drag on to (for example another scroll view's drag methods).
    /// </summary>
    public delegate void OnBeginDragAction(PointerEventData eventData);
    public delegate void OnDragAction(PointerEventData eventData);
    public delegate void OnEndDragAction(PointerEventData eventData);
}
