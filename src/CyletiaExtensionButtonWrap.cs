/*
 * Exposes CyletiaExtensionButton to Lua through ToLua. Register adds the class under
 * UnityEngine.UI.Button and binds seven pointer and drag handlers, the equality and tostring
 * metamethods, and five callback properties as getter and setter pairs. Each handler reads the
 * button from stack slot 1 and the event data from slot 2, forwards the call, and returns how many
 * results it pushed. An exception inside a handler is turned into a Lua error by
 * LuaDLL.toluaL_exception rather than escaping into native code. Register has to run on a LuaState
 * before any Lua code uses the class.
 */
using System;
using LuaInterface;
using UnityEngine.EventSystems;

/// <summary>
/// ToLua binding for CyletiaExtensionButton. Each static function reads its arguments from the Lua
/// stack and returns how many results it pushed.
/// </summary>
public class CyletiaExtensionButtonWrap
{
    public static void Register(LuaState L)
    {
        // Button is given as the base type so that inherited Button members stay reachable from
        // Lua. Every RegFunction and RegVar call below must come between this BeginClass and the
        // matching EndClass to be attached to this class table.
        L.BeginClass(typeof(CyletiaExtensionButton), typeof(UnityEngine.UI.Button), null);
        L.RegFunction("OnPointerDown", new LuaCSFunction(OnPointerDown));
        L.RegFunction("OnPointerUp", new LuaCSFunction(OnPointerUp));
        L.RegFunction("OnBeginDrag", new LuaCSFunction(OnBeginDrag));
        L.RegFunction("OnDrag", new LuaCSFunction(OnDrag));
        L.RegFunction("OnEndDrag", new LuaCSFunction(OnEndDrag));
        L.RegFunction("OnPointerEnter", new LuaCSFunction(OnPointerEnter));
        L.RegFunction("OnPointerExit", new LuaCSFunction(OnPointerExit));
        // __eq is the Lua metamethod behind ==, so comparing two buttons in Lua goes through
        // op_Equality.
        L.RegFunction("__eq", new LuaCSFunction(op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // Each RegVar pairs a getter with a setter. Reading button.onPointerDownCallback in Lua
        // calls get_onPointerDownCallback, and assigning to it calls set_onPointerDownCallback.
        L.RegVar("onPointerDownCallback", new LuaCSFunction(get_onPointerDownCallback), new LuaCSFunction(set_onPointerDownCallback));
        L.RegVar("onPointerUpCallback", new LuaCSFunction(get_onPointerUpCallback), new LuaCSFunction(set_onPointerUpCallback));
        L.RegVar("onDragCallback", new LuaCSFunction(get_onDragCallback), new LuaCSFunction(set_onDragCallback));
        L.RegVar("onEnterCallback", new LuaCSFunction(get_onEnterCallback), new LuaCSFunction(set_onEnterCallback));
        // The enter and exit properties use a two-argument delegate type, unlike the three
        // single-argument properties above; see their setters.
        L.RegVar("onExitCallback", new LuaCSFunction(get_onExitCallback), new LuaCSFunction(set_onExitCallback));
        // EndClass closes the table opened by BeginClass, so any registration after this line
        // would not belong to CyletiaExtensionButton.
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks a static method that native Lua calls through a function pointer, which
    /// ahead-of-time builds such as IL2CPP require.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnPointerDown(IntPtr L)
    {
        try
        {
            // Two arguments are required because a colon call such as button:OnPointerDown(data)
            // passes the button itself first. Any other count raises an error that the catch
            // reports to Lua.
            ToLua.CheckArgsCount(L, 2);
            // CheckObject raises an error when slot 1 does not hold a CyletiaExtensionButton, so
            // the cast only ever sees a value of the right type.
            CyletiaExtensionButton button = (CyletiaExtensionButton)ToLua.CheckObject<CyletiaExtensionButton>(L, 1);
            // The event data is type-checked in the same way before the button is touched.
            PointerEventData eventData = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
            button.OnPointerDown(eventData);
            // No values are pushed, so the Lua call returns nothing.
            return 0;
        }
        catch (Exception e)
        {
            // toluaL_exception raises the C# exception as a Lua error, and its return value
            // becomes this function's result.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnPointerUp(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            CyletiaExtensionButton button = (CyletiaExtensionButton)ToLua.CheckObject<CyletiaExtensionButton>(L, 1);
            PointerEventData eventData = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
            button.OnPointerUp(eventData);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnBeginDrag(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            CyletiaExtensionButton button = (CyletiaExtensionButton)ToLua.CheckObject<CyletiaExtensionButton>(L, 1);
            PointerEventData eventData = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
            // Begin, drag and end are forwarded separately. Of the drag stages, only
            // onDragCallback is registered as a property.
            button.OnBeginDrag(eventData);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnDrag(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            CyletiaExtensionButton button = (CyletiaExtensionButton)ToLua.CheckObject<CyletiaExtensionButton>(L, 1);
            PointerEventData eventData = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
            button.OnDrag(eventData);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnEndDrag(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            CyletiaExtensionButton button = (CyletiaExtensionButton)ToLua.CheckObject<CyletiaExtensionButton>(L, 1);
            PointerEventData eventData = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
            button.OnEndDrag(eventData);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnPointerEnter(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            CyletiaExtensionButton button = (CyletiaExtensionButton)ToLua.CheckObject<CyletiaExtensionButton>(L, 1);
            PointerEventData eventData = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
            button.OnPointerEnter(eventData);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnPointerExit(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            CyletiaExtensionButton button = (CyletiaExtensionButton)ToLua.CheckObject<CyletiaExtensionButton>(L, 1);
            PointerEventData eventData = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
            button.OnPointerExit(eventData);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // ToObject, unlike CheckObject, accepts any value in either slot. A value that is not
            // a UnityEngine.Object makes the cast throw, and the catch turns that into a Lua
            // error.
            UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // This uses UnityEngine.Object's overloaded ==, so a destroyed button compares equal
            // to null even though its C# reference is still set.
            bool isEqual = left == right;
            LuaDLL.lua_pushboolean(L, isEqual);
            // One boolean is pushed, so Lua receives a single result.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_onPointerDownCallback(IntPtr L)
    {
        // target is declared outside the try so the catch can pass it to toluaL_exception together
        // with the fixed nil-index message.
        object target = null;

        try
        {
            // Property access passes the indexed object in slot 1, so no argument count is
            // checked. If that slot is nil, target is null and the field read below throws
            // NullReferenceException.
            target = ToLua.ToObject(L, 1);
            CyletiaExtensionButton button = (CyletiaExtensionButton)target;
            // The cast to Delegate picks ToLua.Push's delegate overload for the stored callback.
            ToLua.Push(L, (Delegate)button.onPointerDownCallback);
            return 1;
        }
        catch (Exception e)
        {
            // The message names the property, so a failed read points Lua code at
            // onPointerDownCallback.
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index onPointerDownCallback on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_onPointerUpCallback(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            CyletiaExtensionButton button = (CyletiaExtensionButton)target;
            ToLua.Push(L, (Delegate)button.onPointerUpCallback);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index onPointerUpCallback on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_onDragCallback(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            CyletiaExtensionButton button = (CyletiaExtensionButton)target;
            ToLua.Push(L, (Delegate)button.onDragCallback);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index onDragCallback on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_onEnterCallback(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            CyletiaExtensionButton button = (CyletiaExtensionButton)target;
            // onEnterCallback is a two-argument delegate, yet it is pushed through the same
            // Delegate overload as the one-argument callbacks.
            ToLua.Push(L, (Delegate)button.onEnterCallback);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index onEnterCallback on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_onExitCallback(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            CyletiaExtensionButton button = (CyletiaExtensionButton)target;
            ToLua.Push(L, (Delegate)button.onExitCallback);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index onExitCallback on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_onPointerDownCallback(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            CyletiaExtensionButton button = (CyletiaExtensionButton)target;
            // CheckDelegate converts the Lua function in slot 2 into an Action<PointerEventData>.
            // Plain assignment replaces any earlier callback instead of adding to it, so the
            // button keeps only the last function assigned.
            button.onPointerDownCallback = (Action<PointerEventData>)ToLua.CheckDelegate<Action<PointerEventData>>(L, 2);
            // A setter pushes nothing and returns 0.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index onPointerDownCallback on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_onPointerUpCallback(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            CyletiaExtensionButton button = (CyletiaExtensionButton)target;
            // This replaces the pointer-up delegate the same way, so a second assignment drops the
            // first.
            button.onPointerUpCallback = (Action<PointerEventData>)ToLua.CheckDelegate<Action<PointerEventData>>(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index onPointerUpCallback on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_onDragCallback(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            CyletiaExtensionButton button = (CyletiaExtensionButton)target;
            // Only the drag-stage delegate is settable here; begin and end drag have no callback
            // property.
            button.onDragCallback = (Action<PointerEventData>)ToLua.CheckDelegate<Action<PointerEventData>>(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index onDragCallback on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_onEnterCallback(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            CyletiaExtensionButton button = (CyletiaExtensionButton)target;
            // Enter and exit delegates take a second object argument, which the button fills with
            // itself.
            button.onEnterCallback = (Action<PointerEventData, object>)ToLua.CheckDelegate<Action<PointerEventData, object>>(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index onEnterCallback on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_onExitCallback(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            CyletiaExtensionButton button = (CyletiaExtensionButton)target;
            // Exit takes the same two-argument delegate type as enter, so the Lua function
            // assigned here receives the event data and a second object argument.
            button.onExitCallback = (Action<PointerEventData, object>)ToLua.CheckDelegate<Action<PointerEventData, object>>(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index onExitCallback on a nil value");
        }
    }
}
