/*
 * Exposes Unity's EventSystems EventTriggerType enum to a Lua state. Register opens an enum table
 * and adds a read-only getter for each listed member plus an IntToEnum converter. It then closes
 * the table and installs this type's check and push hooks. When Lua reads a member, its getter
 * pushes that fixed enum value and reports one result. Register has to run on a LuaState before
 * Lua code can reach these names.
 */
using System;
using LuaInterface;

public class UnityEngine_EventSystems_EventTriggerTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegVar and RegFunction call below must sit between BeginEnum and EndEnum so that
		// they attach to this enum's table.
		L.BeginEnum(typeof(UnityEngine.EventSystems.EventTriggerType));
		// A null setter means no write accessor is registered, so each member is exposed for
		// reading only.
		L.RegVar("PointerEnter", get_PointerEnter, null);
		L.RegVar("PointerExit", get_PointerExit, null);
		L.RegVar("PointerDown", get_PointerDown, null);
		L.RegVar("PointerUp", get_PointerUp, null);
		L.RegVar("PointerClick", get_PointerClick, null);
		L.RegVar("Drag", get_Drag, null);
		L.RegVar("Drop", get_Drop, null);
		L.RegVar("Scroll", get_Scroll, null);
		L.RegVar("UpdateSelected", get_UpdateSelected, null);
		L.RegVar("Select", get_Select, null);
		L.RegVar("Deselect", get_Deselect, null);
		L.RegVar("Move", get_Move, null);
		L.RegVar("InitializePotentialDrag", get_InitializePotentialDrag, null);
		L.RegVar("BeginDrag", get_BeginDrag, null);
		L.RegVar("EndDrag", get_EndDrag, null);
		L.RegVar("Submit", get_Submit, null);
		L.RegVar("Cancel", get_Cancel, null);
		// IntToEnum lets Lua build an enum value from a plain number.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Stores CheckType and Push in static fields keyed by this enum type, so generic code
		// working through TypeTraits and StackTraits uses these methods for it.
		TypeTraits<UnityEngine.EventSystems.EventTriggerType>.Check = CheckType;
		StackTraits<UnityEngine.EventSystems.EventTriggerType>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.EventSystems.EventTriggerType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		// Returns whether the Lua value at stack index pos passes TypeChecker's enum check for
		// this type.
		return TypeChecker.CheckEnumType(typeof(UnityEngine.EventSystems.EventTriggerType), L, pos);
	}

	/// <summary>
	/// The attribute lets this static method be called back from native Lua code under
	/// ahead-of-time compilation. Returning 1 tells Lua that one value was pushed as the result;
	/// every getter below follows the same pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PointerEnter(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.EventSystems.EventTriggerType.PointerEnter);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PointerExit(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.EventSystems.EventTriggerType.PointerExit);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PointerDown(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.EventSystems.EventTriggerType.PointerDown);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PointerUp(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.EventSystems.EventTriggerType.PointerUp);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PointerClick(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.EventSystems.EventTriggerType.PointerClick);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Drag(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.EventSystems.EventTriggerType.Drag);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Drop(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.EventSystems.EventTriggerType.Drop);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Scroll(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.EventSystems.EventTriggerType.Scroll);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UpdateSelected(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.EventSystems.EventTriggerType.UpdateSelected);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Select(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.EventSystems.EventTriggerType.Select);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Deselect(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.EventSystems.EventTriggerType.Deselect);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Move(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.EventSystems.EventTriggerType.Move);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InitializePotentialDrag(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.EventSystems.EventTriggerType.InitializePotentialDrag);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeginDrag(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.EventSystems.EventTriggerType.BeginDrag);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EndDrag(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.EventSystems.EventTriggerType.EndDrag);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Submit(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.EventSystems.EventTriggerType.Submit);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Cancel(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.EventSystems.EventTriggerType.Cancel);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, and the int cast truncates toward zero, so 2.7 becomes 2.
		// There is no range check: any int is cast, including one that matches no named member,
		// and that value is pushed as it is.
		UnityEngine.EventSystems.EventTriggerType arg0 = (UnityEngine.EventSystems.EventTriggerType)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, arg0);
		return 1;
	}
}
