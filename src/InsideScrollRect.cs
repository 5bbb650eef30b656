using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Nested scrolling: sits beside the ScrollRect of an inner list (scrolling up and down when
/// thisIsUpAndDown, else sideways). A drag that starts along the list's own axis scrolls the list; a drag
/// that starts across it is handed to the outer anotherScrollRect and to homePageView, and the inner
/// list keeps still until the drag ends.
/// </summary>
public class InsideScrollRect : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    public ScrollRect anotherScrollRect;
    public HomePageView homePageView;
    public bool thisIsUpAndDown = true;

    private ScrollRect thisScrollRect;
    private bool passToOther;

    private void Awake()
    {
        thisScrollRect = GetComponent<ScrollRect>();
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        // The first movement decides who takes the whole drag.
        bool upAndDown = Mathf.Abs(eventData.delta.y) > Mathf.Abs(eventData.delta.x);
        passToOther = upAndDown != thisIsUpAndDown;
        if (!passToOther)
        {
            return;
        }
        if (thisScrollRect != null)
        {
            thisScrollRect.enabled = false;
        }
        if (anotherScrollRect != null)
        {
            anotherScrollRect.OnBeginDrag(eventData);
        }
        if (homePageView != null)
        {
            homePageView.OnBeginDrag(eventData);
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (passToOther && anotherScrollRect != null)
        {
            anotherScrollRect.OnDrag(eventData);
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (!passToOther)
        {
            return;
        }
        passToOther = false;
        if (thisScrollRect != null)
        {
            thisScrollRect.enabled = true;
        }
        if (anotherScrollRect != null)
        {
            anotherScrollRect.OnEndDrag(eventData);
        }
        if (homePageView != null)
        {
            homePageView.OnEndDrag(eventData);
        }
    }
}
