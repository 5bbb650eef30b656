/*
 * Forwards pointer and drag events from the UI event system to Lua functions. Each handler calls
 * its function, if one is set, with the event data and this component, and does nothing otherwise.
 * The functions can be set through the setters or the public fields.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using LuaInterface;

public class UIDrag : MonoBehaviour, IDragHandler, IBeginDragHandler, IEndDragHandler
, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler
, IPointerEnterHandler, IPointerExitHandler
{
    public LuaFunction OnBeginDragFunc;
    public LuaFunction OnDragFunc;
    public LuaFunction OnEndDragFunc;
    public LuaFunction OnPointerClickFunc;
    public LuaFunction OnPointerDownFunc;
    public LuaFunction OnPointerUpFunc;
    public LuaFunction OnPointerEnterFunc;
    public LuaFunction OnPointerExitFunc;

    /// <summary>
    /// Each setter overwrites all of its fields, so passing null for one argument removes that
    /// handler.
    /// </summary>
    public void SetDragFunc(LuaFunction OnBeginDragFunc, LuaFunction OnDragFunc, LuaFunction OnEndDragFunc)
    {
        this.OnBeginDragFunc = OnBeginDragFunc;
        this.OnDragFunc = OnDragFunc;
        this.OnEndDragFunc = OnEndDragFunc;
    }

    public void SetClickFunc(LuaFunction OnPointerClickFunc)
    {
        this.OnPointerClickFunc = OnPointerClickFunc;
    }

    /// <summary>
    /// This also replaces the click function, overriding an earlier SetClickFunc call.
    /// </summary>
    public void SetPoinerDownUpFunc(LuaFunction OnPointerDownFunc, LuaFunction OnPointerClickFunc, LuaFunction OnPointerUpFunc)
    {
        this.OnPointerDownFunc = OnPointerDownFunc;
        this.OnPointerClickFunc = OnPointerClickFunc;
        this.OnPointerUpFunc = OnPointerUpFunc;
    }

    public void SetPoinerEnterExitUpFunc(LuaFunction OnPointerEnterFunc, LuaFunction OnPointerExitFunc)
    {
        this.OnPointerEnterFunc = OnPointerEnterFunc;
        this.OnPointerExitFunc = OnPointerExitFunc;
    }

    void Awake()
    {
    }

    void Start()
    {
    }

    void Update()
    {

    }

    /// <summary>
    /// Because this component handles drags, a drag that starts on it stops here and does not reach
    /// a parent ScrollRect.
    /// </summary>
    public void OnBeginDrag(PointerEventData eventData)
    {
        if(OnBeginDragFunc != null)
        {
            OnBeginDragFunc.Call<PointerEventData, UIDrag>(eventData, this);
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        if(OnDragFunc != null)
        {
            OnDragFunc.Call<PointerEventData, UIDrag>(eventData, this);
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if(OnEndDragFunc != null)
        {
            OnEndDragFunc.Call<PointerEventData, UIDrag>(eventData, this);
        }
    }

    /// <summary>
    /// The event system sends a click after pointer up, and only when the press and release happen
    /// on the same object.
    /// </summary>
    public void OnPointerClick(PointerEventData eventData)
    {
        if(OnPointerClickFunc != null)
        {
            OnPointerClickFunc.Call<PointerEventData, UIDrag>(eventData, this);
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if(OnPointerDownFunc != null)
        {
            OnPointerDownFunc.Call<PointerEventData, UIDrag>(eventData, this);
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if(OnPointerUpFunc != null)
        {
            OnPointerUpFunc.Call<PointerEventData, UIDrag>(eventData, this);
        }
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        if (OnPointerEnterFunc != null)
        {
            OnPointerEnterFunc.Call<PointerEventData, UIDrag>(eventData, this);
        }
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        if (OnPointerExitFunc != null)
        {
            OnPointerExitFunc.Call<PointerEventData, UIDrag>(eventData, this);
        }
    }
}
