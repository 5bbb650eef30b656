using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using System;
using UnityEngine.UI.Extensions;

/// <summary>
/// 增强按钮组件.
/// </summary>
public class CyletiaExtensionButton : Button
{
    public Action<PointerEventData> onPointerDownCallback;
    public Action<PointerEventData> onPointerUpCallback;
    public Action<PointerEventData> onDragCallback;
    public Action<PointerEventData, object> onEnterCallback;
    public Action<PointerEventData, object> onExitCallback;

    /// <summary>
    /// The Lua callback runs before the base handler, so it sees the press before Button updates
    /// its own pressed state.
    /// </summary>
    public override void OnPointerDown(PointerEventData eventData)
    {

        if (onPointerDownCallback != null)
        {
            onPointerDownCallback(eventData);
        }
        base.OnPointerDown(eventData);
    }

    public override void OnPointerUp(PointerEventData eventData)
    {

        if (onPointerUpCallback != null)
        {
            onPointerUpCallback(eventData);
        }
        base.OnPointerUp(eventData);
    }

    /// <summary>
    /// Begin, move and end of a drag all share onDragCallback, so the callback must tell the phases
    /// apart from eventData.
    /// </summary>
    public void OnBeginDrag(PointerEventData eventData)
    {

        if (onDragCallback != null)
        {
            onDragCallback(eventData);
        }
    }


    public void OnDrag(PointerEventData eventData)
    {
        if (onDragCallback != null)
        {
            onDragCallback(eventData);
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {

        if (onDragCallback != null)
        {
            onDragCallback(eventData);
        }
    }

    /// <summary>
    /// Enter and exit callbacks always get null as their second argument.
    /// </summary>
    public void OnPointerEnter(PointerEventData eventData)
    {

        if (onEnterCallback != null)
        {
            onEnterCallback(eventData, null);
        }
    }

    public void OnPointerExit(PointerEventData eventData)
    {

        if (onExitCallback != null)
        {
            onExitCallback(eventData, null);
        }
    }
}
