using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using System;

/// <summary>
/// A Button that also raises C# callbacks for press, release, drag and hover. A null callback is
/// skipped.
/// </summary>
public class CyletiaExtensionButton : Button, IPointerDownHandler, IPointerUpHandler, IBeginDragHandler, IDragHandler, IEndDragHandler,IPointerEnterHandler,IPointerExitHandler
{
    public Action<PointerEventData> onPointerDownCallback;
    public Action<PointerEventData> onPointerUpCallback;
    public Action<PointerEventData> onDragCallback;
    public Action<PointerEventData,object> onEnterCallback;
    public Action<PointerEventData,object> onExitCallback;

    public override void OnPointerDown(PointerEventData eventData)
    {
        // The base call runs first, so Button keeps its pressed state and transitions.
        base.OnPointerDown(eventData);
        if (onPointerDownCallback != null)
            onPointerDownCallback(eventData);
    }

    public override void OnPointerUp(PointerEventData eventData)
    {
        base.OnPointerUp(eventData);
        if (onPointerUpCallback != null)
            onPointerUpCallback(eventData);
    }

    /// <summary>
    /// Because the button handles drags itself, a drag that starts on it does not reach a parent
    /// ScrollRect. Begin, move and end of a drag all share onDragCallback, so the callback must tell
    /// the phases apart from eventData.
    /// </summary>
    public void OnBeginDrag(PointerEventData eventData)
    {
        if (onDragCallback != null)
            onDragCallback(eventData);
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (onDragCallback != null)
            onDragCallback(eventData);
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (onDragCallback != null)
            onDragCallback(eventData);
    }

    /// <summary>
    /// Enter and exit pass this button as the second argument.
    /// </summary>
    public void OnPointerEnter(PointerEventData eventData)
    {
        if (onEnterCallback != null)
            onEnterCallback(eventData, this);
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        if(onExitCallback != null)
            onExitCallback(eventData, this);
    }
}
