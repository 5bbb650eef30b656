/*
 * Exposes InsideScrollRect to Lua: three drag handlers that each take a PointerEventData,
 * Unity-style equality, and read-write access to anotherScrollRect, homePageView and
 * thisIsUpAndDown. Each handler checks for exactly the component plus one event object and
 * forwards the call, so Lua can invoke the begin, drag and end steps directly. The wrapper itself
 * imposes no order among those three calls.
 */
using UnityEngine;
public class InsideScrollRectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// MonoBehaviour is the registered base, so inherited members come from that base's table
		// and are not repeated here.
		L.BeginClass(typeof(InsideScrollRect), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("OnBeginDrag", new LuaInterface.LuaCSFunction(OnBeginDrag));
		L.RegFunction("OnDrag", new LuaInterface.LuaCSFunction(OnDrag));
		L.RegFunction("OnEndDrag", new LuaInterface.LuaCSFunction(OnEndDrag));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("anotherScrollRect", new LuaInterface.LuaCSFunction(get_anotherScrollRect), new LuaInterface.LuaCSFunction(set_anotherScrollRect));
		L.RegVar("homePageView", new LuaInterface.LuaCSFunction(get_homePageView), new LuaInterface.LuaCSFunction(set_homePageView));
		L.RegVar("thisIsUpAndDown", new LuaInterface.LuaCSFunction(get_thisIsUpAndDown), new LuaInterface.LuaCSFunction(set_thisIsUpAndDown));
		L.EndClass();
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnBeginDrag(System.IntPtr L)
	{
		try
		{
			// Exactly two slots: the component and the event data. CheckObject rejects a slot 2
			// value that is not a PointerEventData before OnBeginDrag runs.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InsideScrollRect obj = (InsideScrollRect)LuaInterface.ToLua.CheckObject<InsideScrollRect>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnBeginDrag(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnDrag(System.IntPtr L)
	{
		try
		{
			// The same two-slot check applies to each drag step, so passing the event data without
			// the component fails here.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InsideScrollRect obj = (InsideScrollRect)LuaInterface.ToLua.CheckObject<InsideScrollRect>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnDrag(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnEndDrag(System.IntPtr L)
	{
		try
		{
			// OnEndDrag is forwarded with the same event argument rules as the begin and drag
			// handlers.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InsideScrollRect obj = (InsideScrollRect)LuaInterface.ToLua.CheckObject<InsideScrollRect>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnEndDrag(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// These casts are unchecked; a nil operand becomes null, and a value that is not a
			// UnityEngine.Object throws and is reported as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed component compares equal to null
			// rather than only to itself.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

#region getset

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_anotherScrollRect(System.IntPtr L)
    {
		object o = null;
		try
		{
			// ToObject does no type check; a nil self leaves o null, and the field read then
			// throws into the catch with this field's message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.ScrollRect ret = ((InsideScrollRect)o).anotherScrollRect;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index anotherScrollRect on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_homePageView(System.IntPtr L)
    {
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HomePageView ret = ((InsideScrollRect)o).homePageView;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index homePageView on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_thisIsUpAndDown(System.IntPtr L)
    {
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((InsideScrollRect)o).thisIsUpAndDown;
			// The boolean is pushed as a Lua boolean, and the returned 1 reports one result.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index thisIsUpAndDown on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_anotherScrollRect(System.IntPtr L)
    {
		object o = null;
		try
		{
			// The object in slot 1 is fetched first so the catch can include it when it reports a
			// failed assignment.
			o = LuaInterface.ToLua.ToObject(L, 1);
			InsideScrollRect obj = (InsideScrollRect)o;
			// CheckObject rejects a value that is not a ScrollRect, so anotherScrollRect keeps its
			// previous value on bad input.
			UnityEngine.UI.ScrollRect arg0 = (UnityEngine.UI.ScrollRect)LuaInterface.ToLua.CheckObject<UnityEngine.UI.ScrollRect>(L, 2);
			obj.anotherScrollRect = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index anotherScrollRect on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_homePageView(System.IntPtr L)
    {
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			InsideScrollRect obj = (InsideScrollRect)o;
			// A value of any type other than HomePageView fails here, before the field is written.
			HomePageView arg0 = (HomePageView)LuaInterface.ToLua.CheckObject<HomePageView>(L, 2);
			obj.homePageView = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index homePageView on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_thisIsUpAndDown(System.IntPtr L)
    {
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			InsideScrollRect obj = (InsideScrollRect)o;
			// Slot 2 is read as a boolean and stored directly in thisIsUpAndDown; nothing else
			// about the component changes here.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.thisIsUpAndDown = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index thisIsUpAndDown on a nil value");
		}
    }
#endregion
}
