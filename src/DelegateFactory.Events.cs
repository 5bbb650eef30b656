/*
 * Adapts Lua functions so .NET code can call them through typed delegates, using the tolua
 * LuaInterface bridge. Each nested wrapper class holds a LuaFunction, plus an optional LuaTable
 * receiver, in its LuaDelegate base. It offers a Call and a CallWithSelf method that match one
 * delegate signature. Both open a protected-call frame, push the .NET arguments in declaration
 * order, run the function, convert any result back, and then close the frame. The public factory
 * methods take a function, a receiver and a flag. They pick which wrapper method to bind, create
 * the delegate, and record its target method on the wrapper; with no function they return a
 * do-nothing delegate. The Check_ and Push_ pairs test whether a Lua stack slot can be taken as a
 * delegate type and hand a delegate back to Lua.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public partial class DelegateFactory
{
	/// <summary>
	/// Shared lookup from a delegate Type to its DelegateCreate entry. It is static, so one table
	/// serves every DelegateFactory instance, and as a Dictionary it holds at most one entry per
	/// Type.
	/// </summary>
	public static Dictionary<Type, DelegateFactory.DelegateCreate> dict = new  Dictionary<Type, DelegateFactory.DelegateCreate>();
	/// <summary>
	/// The one private instance that static code in this class can use to reach the instance-level
	/// factory, Check_ and Push_ methods. It is created once, when the class is first initialized.
	/// </summary>
	static DelegateFactory factory = new DelegateFactory();

	/// <summary>
	/// Wrapper for a callback with no arguments and no result. func, and self when the two-argument
	/// constructor is used, live in the LuaDelegate base and are read by both call methods.
	/// </summary>
	class System_Action_Event : LuaDelegate
	{
		/// <summary>
		/// No receiver table is passed here, so this form suits Call, which never pushes self.
		/// </summary>
		public System_Action_Event(LuaFunction func) : base(func)
		{
		}

		/// <summary>
		/// Keeps a receiver table that CallWithSelf passes as the first Lua argument, the way a Lua
		/// function defined with colon syntax expects its self.
		/// </summary>
		public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		/// <summary>
		/// With nothing to push and nothing to read back, the single func.Call() is enough, and the
		/// explicit frame steps used in CallWithSelf are not needed.
		/// </summary>
		public void Call()
		{
			func.Call();
		}

		/// <summary>
		/// Needs the explicit frame only because self has to be pushed before the function runs.
		/// </summary>
		public void CallWithSelf()
		{
			// Opens the protected-call frame, and every Push after this becomes an argument in
			// push order. Each BeginPCall in this class family is paired with exactly one
			// EndPCall.
			func.BeginPCall();
			// self goes in the first argument slot, so the Lua function receives (self).
			func.Push(self);
			// Runs the function with whatever was pushed since BeginPCall, so any argument pushed
			// after this line would not reach the function.
			func.PCall();
			// Closes the frame that BeginPCall opened. Leaving it out would leave the frame
			// unbalanced for the next call on this function.
			func.EndPCall();
		}
	}

	/// <summary>
	/// Same shape as the Action wrapper above, for UnityAction: no arguments, no result, with
	/// func.Call() for the plain case and an explicit frame when a receiver must be pushed.
	/// </summary>
	class UnityEngine_Events_UnityAction_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func)
		{
		}

		public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		/// <summary>
		/// With no values to pass or read, the short func.Call() form is used.
		/// </summary>
		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			// The frame is opened so that self can be placed as the only argument.
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Predicate over an int. Each call method sends one int and turns the Lua result into the bool
	/// the predicate returns.
	/// </summary>
	class System_Predicate_int_Event : LuaDelegate
	{
		public System_Predicate_int_Event(LuaFunction func) : base(func)
		{
		}

		public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		/// <summary>
		/// Pushes the int, runs the function, and reads its first result with CheckBoolean. For
		/// example, Call(4) on a Lua function returning n % 2 == 0 gives true.
		/// </summary>
		public bool Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			// The result has to be read in this window, after PCall has produced it and before
			// EndPCall closes the frame that holds it.
			bool ___ret = func.CheckBoolean();
			// Closed only after the result is copied into ___ret, which is why the value is kept
			// in a local instead of returned straight away.
			func.EndPCall();
			return ___ret;
		}

		public bool CallWithSelf(int param0)
		{
			func.BeginPCall();
			// The receiver is pushed before the int, so the Lua function sees (self, value).
			func.Push(self);
			func.Push(param0);
			func.PCall();
			// Read in the same window as in Call, between PCall and EndPCall.
			bool ___ret = func.CheckBoolean();
			func.EndPCall();
			return ___ret;
		}
	}

	/// <summary>
	/// Action over one int. Only the argument goes to Lua, and nothing is read back.
	/// </summary>
	class System_Action_int_Event : LuaDelegate
	{
		public System_Action_int_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		/// <summary>
		/// Pushes the value and runs the function. Any Lua return values are ignored, because the
		/// frame is closed without reading them.
		/// </summary>
		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		/// <summary>
		/// The argument list becomes (self, param0), one slot longer than in Call.
		/// </summary>
		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action over two ints. The arguments keep their order.
	/// </summary>
	class System_Action_int_int_Event : LuaDelegate
	{
		public System_Action_int_int_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_int_int_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		/// <summary>
		/// Arguments are pushed left to right, so Call(3, 5) makes the Lua call receive (3, 5).
		/// </summary>
		public void Call(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		/// <summary>
		/// With a receiver, CallWithSelf(3, 5) makes the Lua call receive (self, 3, 5).
		/// </summary>
		public void CallWithSelf(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Comparison of two ints. The Lua function's numeric result becomes the int sign value the
	/// comparison returns.
	/// </summary>
	class System_Comparison_int_Event : LuaDelegate
	{
		public System_Comparison_int_Event(LuaFunction func) : base(func)
		{
		}

		public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		/// <summary>
		/// Pushes both ints in order, runs the function, and converts its first result to int.
		/// </summary>
		public int Call(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// CheckNumber returns a double, and the int cast truncates toward zero. A Lua result
			// of -0.5 therefore becomes 0, meaning equal, and 2.9 becomes 2.
			int ___ret = (int)func.CheckNumber();
			func.EndPCall();
			return ___ret;
		}

		/// <summary>
		/// Receiver first, then the two ints, so the Lua function sees (self, a, b) and returns the
		/// comparison value.
		/// </summary>
		public int CallWithSelf(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// Truncated the same way as in Call, and read before EndPCall.
			int ___ret = (int)func.CheckNumber();
			func.EndPCall();
			return ___ret;
		}
	}

	/// <summary>
	/// Action over a PointerEventData, which is not a UnityEngine.Object, so it is pushed with
	/// PushObject.
	/// </summary>
	class System_Action_UnityEngine_EventSystems_PointerEventData_Event : LuaDelegate
	{
		public System_Action_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UnityEngine.EventSystems.PointerEventData param0)
		{
			func.BeginPCall();
			// PushObject is the general path for reference objects, used here in place of the
			// UnityEngine.Object overload that the engine-object wrappers further down select by
			// casting.
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.EventSystems.PointerEventData param0)
		{
			func.BeginPCall();
			// self is pushed before the event data, giving (self, eventData).
			func.Push(self);
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Drag callback with the same marshalling as the PointerEventData action above: one event
	/// object pushed with PushObject, no result.
	/// </summary>
	class Game_EventTriggerListener_DragDelegate_Event : LuaDelegate
	{
		public Game_EventTriggerListener_DragDelegate_Event(LuaFunction func) : base(func)
		{
		}

		public Game_EventTriggerListener_DragDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UnityEngine.EventSystems.PointerEventData param0)
		{
			func.BeginPCall();
			// Sent through the general object path, like the other pointer-event wrappers.
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.EventSystems.PointerEventData param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// UnityAction over a Vector2. The struct is passed with the Vector2 overload of Push, which is
	/// chosen from the parameter's static type.
	/// </summary>
	class UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaFunction func) : base(func)
		{
		}

		public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			// Overload resolution picks the Vector2 Push because param0 is declared as Vector2.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Func taking a LogType and an object and returning bool. The enum is pushed through its enum
	/// overload, and the result is read as a boolean.
	/// </summary>
	class System_Func_UnityEngine_LogType_object_bool_Event : LuaDelegate
	{
		public System_Func_UnityEngine_LogType_object_bool_Event(LuaFunction func) : base(func)
		{
		}

		public System_Func_UnityEngine_LogType_object_bool_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		/// <summary>
		/// Returns the Lua function's first result as a bool. CheckBoolean reads it in the window
		/// between PCall and EndPCall.
		/// </summary>
		public bool Call(UnityEngine.LogType param0, object param1)
		{
			func.BeginPCall();
			// The cast to System.Enum makes the enum overload of Push the one chosen for the
			// LogType value.
			func.Push((System.Enum)param0);
			func.Push(param1);
			func.PCall();
			bool ___ret = func.CheckBoolean();
			func.EndPCall();
			return ___ret;
		}

		public bool CallWithSelf(UnityEngine.LogType param0, object param1)
		{
			func.BeginPCall();
			func.Push(self);
			// The same enum cast, one slot later because self takes the first slot.
			func.Push((System.Enum)param0);
			func.Push(param1);
			func.PCall();
			bool ___ret = func.CheckBoolean();
			func.EndPCall();
			return ___ret;
		}
	}

	/// <summary>
	/// Getter for a float. The Lua function takes no arguments and its first result becomes the
	/// value.
	/// </summary>
	class DG_Tweening_Core_DOGetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		/// <summary>
		/// The frame holds only the function, so PCall runs it with no arguments and the first
		/// return value is read back.
		/// </summary>
		public float Call()
		{
			func.BeginPCall();
			func.PCall();
			// (float) narrows the double from CheckNumber to the nearest float. For example, a Lua
			// result of 0.1 becomes 0.100000001490116.
			float ___ret = (float)func.CheckNumber();
			func.EndPCall();
			return ___ret;
		}

		public float CallWithSelf()
		{
			func.BeginPCall();
			// The receiver is the only argument, so a Lua getter written as a method can read
			// fields from self.
			func.Push(self);
			func.PCall();
			float ___ret = (float)func.CheckNumber();
			func.EndPCall();
			return ___ret;
		}
	}

	/// <summary>
	/// Setter for a float. The new value is the only argument, and nothing is returned.
	/// </summary>
	class DG_Tweening_Core_DOSetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		/// <summary>
		/// Sends the value as one number argument, and any Lua return values are dropped when the
		/// frame closes.
		/// </summary>
		public void Call(float param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Getter for a double. The result needs no narrowing.
	/// </summary>
	class DG_Tweening_Core_DOGetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public double Call()
		{
			func.BeginPCall();
			func.PCall();
			// This assignment compiles without a cast, so CheckNumber returns a double here, while
			// the float, int and other getters narrow it.
			double ___ret = func.CheckNumber();
			func.EndPCall();
			return ___ret;
		}

		public double CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			double ___ret = func.CheckNumber();
			func.EndPCall();
			return ___ret;
		}
	}

	/// <summary>
	/// Setter for a double. The value is pushed as the only argument, after self when a receiver is
	/// used.
	/// </summary>
	class DG_Tweening_Core_DOSetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(double param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(double param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Getter for an int, made from the Lua number by truncation.
	/// </summary>
	class DG_Tweening_Core_DOGetter_int_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public int Call()
		{
			func.BeginPCall();
			func.PCall();
			// The double is truncated toward zero by the cast. A Lua result of 7.8 becomes 7, and
			// -7.8 becomes -7.
			int ___ret = (int)func.CheckNumber();
			func.EndPCall();
			return ___ret;
		}

		public int CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			int ___ret = (int)func.CheckNumber();
			func.EndPCall();
			return ___ret;
		}
	}

	/// <summary>
	/// Setter for an int. One int goes to the Lua function.
	/// </summary>
	class DG_Tweening_Core_DOSetter_int_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Getter for a uint, made by casting the double from CheckNumber. For example, 42.0 becomes
	/// 42.
	/// </summary>
	class DG_Tweening_Core_DOGetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public uint Call()
		{
			func.BeginPCall();
			func.PCall();
			// The double is cast straight to uint. Only results from 0 up to uint.MaxValue have a
			// defined value here.
			uint ___ret = (uint)func.CheckNumber();
			func.EndPCall();
			return ___ret;
		}

		public uint CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			uint ___ret = (uint)func.CheckNumber();
			func.EndPCall();
			return ___ret;
		}
	}

	/// <summary>
	/// Setter for a uint. One unsigned value goes to Lua.
	/// </summary>
	class DG_Tweening_Core_DOSetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(uint param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(uint param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Getter for a long. The result passes through a double before the cast.
	/// </summary>
	class DG_Tweening_Core_DOGetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public long Call()
		{
			func.BeginPCall();
			func.PCall();
			// A double holds integers exactly only up to 2^53 (9007199254740992), so larger
			// results arrive at this cast already rounded.
			long ___ret = (long)func.CheckNumber();
			func.EndPCall();
			return ___ret;
		}

		public long CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			long ___ret = (long)func.CheckNumber();
			func.EndPCall();
			return ___ret;
		}
	}

	/// <summary>
	/// Setter for a long. The value is pushed with the long overload of Push.
	/// </summary>
	class DG_Tweening_Core_DOSetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(long param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(long param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Getter for a ulong. Like the long getter, the result travels as a double before the cast.
	/// </summary>
	class DG_Tweening_Core_DOGetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public ulong Call()
		{
			func.BeginPCall();
			func.PCall();
			// Limited by the double that CheckNumber returns: whole values above 2^53 are not kept
			// exactly.
			ulong ___ret = (ulong)func.CheckNumber();
			func.EndPCall();
			return ___ret;
		}

		public ulong CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			ulong ___ret = (ulong)func.CheckNumber();
			func.EndPCall();
			return ___ret;
		}
	}

	/// <summary>
	/// Setter for a ulong. One value goes to the Lua function.
	/// </summary>
	class DG_Tweening_Core_DOSetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(ulong param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(ulong param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Getter for a string. The Lua function's first result is read back with CheckString.
	/// </summary>
	class DG_Tweening_Core_DOGetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public string Call()
		{
			func.BeginPCall();
			func.PCall();
			// CheckString converts the first result, and the copy is taken before EndPCall closes
			// the frame.
			string ___ret = func.CheckString();
			func.EndPCall();
			return ___ret;
		}

		public string CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			string ___ret = func.CheckString();
			func.EndPCall();
			return ___ret;
		}
	}

	/// <summary>
	/// Setter for a string. The text is pushed as the only argument, after self when a receiver is
	/// used.
	/// </summary>
	class DG_Tweening_Core_DOSetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Getter for a Vector2. The Lua result is turned back into the struct with CheckValue.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public UnityEngine.Vector2 Call()
		{
			func.BeginPCall();
			func.PCall();
			// CheckValue<Vector2> reads the returned Lua value and produces the struct while the
			// frame is still open.
			UnityEngine.Vector2 ___ret = func.CheckValue<UnityEngine.Vector2>();
			func.EndPCall();
			return ___ret;
		}

		public UnityEngine.Vector2 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Vector2 ___ret = func.CheckValue<UnityEngine.Vector2>();
			func.EndPCall();
			return ___ret;
		}
	}

	/// <summary>
	/// Setter for a Vector2, using the same Push overload as the UnityAction&lt;Vector2&gt;
	/// wrapper.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Getter for a Vector3. The struct is read back with CheckValue&lt;Vector3&gt;.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public UnityEngine.Vector3 Call()
		{
			func.BeginPCall();
			func.PCall();
			// Converted in the window between PCall and EndPCall, like the other value getters.
			UnityEngine.Vector3 ___ret = func.CheckValue<UnityEngine.Vector3>();
			func.EndPCall();
			return ___ret;
		}

		public UnityEngine.Vector3 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Vector3 ___ret = func.CheckValue<UnityEngine.Vector3>();
			func.EndPCall();
			return ___ret;
		}
	}

	/// <summary>
	/// Setter for a Vector3. The value is pushed with the Vector3 overload of Push.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UnityEngine.Vector3 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector3 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Getter for a Vector4, with the result converted by CheckValue&lt;Vector4&gt;.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public UnityEngine.Vector4 Call()
		{
			func.BeginPCall();
			func.PCall();
			UnityEngine.Vector4 ___ret = func.CheckValue<UnityEngine.Vector4>();
			func.EndPCall();
			return ___ret;
		}

		public UnityEngine.Vector4 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Vector4 ___ret = func.CheckValue<UnityEngine.Vector4>();
			func.EndPCall();
			return ___ret;
		}
	}

	/// <summary>
	/// Setter for a Vector4. One struct argument, no result.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UnityEngine.Vector4 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector4 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Getter for a Quaternion. The returned Lua value is turned back into the struct with
	/// CheckValue.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public UnityEngine.Quaternion Call()
		{
			func.BeginPCall();
			func.PCall();
			UnityEngine.Quaternion ___ret = func.CheckValue<UnityEngine.Quaternion>();
			func.EndPCall();
			return ___ret;
		}

		public UnityEngine.Quaternion CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Quaternion ___ret = func.CheckValue<UnityEngine.Quaternion>();
			func.EndPCall();
			return ___ret;
		}
	}

	/// <summary>
	/// Setter for a Quaternion, passed with the Quaternion overload of Push.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UnityEngine.Quaternion param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Quaternion param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Getter for a Color, with the result converted by CheckValue&lt;Color&gt;.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Color_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public UnityEngine.Color Call()
		{
			func.BeginPCall();
			func.PCall();
			UnityEngine.Color ___ret = func.CheckValue<UnityEngine.Color>();
			func.EndPCall();
			return ___ret;
		}

		public UnityEngine.Color CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Color ___ret = func.CheckValue<UnityEngine.Color>();
			func.EndPCall();
			return ___ret;
		}
	}

	/// <summary>
	/// Setter for a Color. The value is pushed after self when a receiver is used.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Color_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UnityEngine.Color param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Color param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Getter for a Rect. The Lua result is read with CheckValue&lt;Rect&gt;.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public UnityEngine.Rect Call()
		{
			func.BeginPCall();
			func.PCall();
			UnityEngine.Rect ___ret = func.CheckValue<UnityEngine.Rect>();
			func.EndPCall();
			return ___ret;
		}

		public UnityEngine.Rect CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Rect ___ret = func.CheckValue<UnityEngine.Rect>();
			func.EndPCall();
			return ___ret;
		}
	}

	/// <summary>
	/// Setter for a Rect. Unlike the vector setters, the value goes through the generic
	/// PushValue&lt;T&gt;.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UnityEngine.Rect param0)
		{
			func.BeginPCall();
			// Rect is pushed with PushValue<Rect>, not with a type-specific Push overload like
			// those used for Vector2 through Color.
			func.PushValue<UnityEngine.Rect>(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Rect param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushValue<UnityEngine.Rect>(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Getter for a RectOffset. The result is read with CheckValue&lt;RectOffset&gt;, the same way
	/// as the struct getters above.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public UnityEngine.RectOffset Call()
		{
			func.BeginPCall();
			func.PCall();
			UnityEngine.RectOffset ___ret = func.CheckValue<UnityEngine.RectOffset>();
			func.EndPCall();
			return ___ret;
		}

		public UnityEngine.RectOffset CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.RectOffset ___ret = func.CheckValue<UnityEngine.RectOffset>();
			func.EndPCall();
			return ___ret;
		}
	}

	/// <summary>
	/// Setter for a RectOffset. The object is pushed with PushObject.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UnityEngine.RectOffset param0)
		{
			func.BeginPCall();
			// The general object path is used for this argument, as with the event-data wrappers.
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.RectOffset param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Tween callback with no arguments and no result. The plain case uses the short func.Call().
	/// </summary>
	class DG_Tweening_TweenCallback_Event : LuaDelegate
	{
		public DG_Tweening_TweenCallback_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_TweenCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		/// <summary>
		/// Nothing to marshal, so one func.Call() runs the Lua function.
		/// </summary>
		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			// The frame is opened only so that self can be pushed.
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Tween callback over one int. The int is pushed as the only argument.
	/// </summary>
	class DG_Tweening_TweenCallback_int_Event : LuaDelegate
	{
		public DG_Tweening_TweenCallback_int_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_TweenCallback_int_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Easing function: four floats go in and one float comes out. The explicit frame is needed for
	/// both pushing and reading.
	/// </summary>
	class DG_Tweening_EaseFunction_Event : LuaDelegate
	{
		public DG_Tweening_EaseFunction_Event(LuaFunction func) : base(func)
		{
		}

		public DG_Tweening_EaseFunction_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		/// <summary>
		/// Arguments are pushed in declaration order. For example, Call(0.5f, 0f, 1f, 2f) gives the
		/// Lua function (0.5, 0, 1, 2) and returns its first result as a float.
		/// </summary>
		public float Call(float param0, float param1, float param2, float param3)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			// The double result is narrowed to float, so a Lua result of 1/3 comes back as
			// 0.333333343.
			float ___ret = (float)func.CheckNumber();
			func.EndPCall();
			return ___ret;
		}

		/// <summary>
		/// With a receiver the Lua function gets five arguments, (self, p0, p1, p2, p3).
		/// </summary>
		public float CallWithSelf(float param0, float param1, float param2, float param3)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			float ___ret = (float)func.CheckNumber();
			func.EndPCall();
			return ___ret;
		}
	}

	/// <summary>
	/// Action over a DOTweenAnimation component, which is pushed through the UnityEngine.Object
	/// overload.
	/// </summary>
	class System_Action_DG_Tweening_DOTweenAnimation_Event : LuaDelegate
	{
		public System_Action_DG_Tweening_DOTweenAnimation_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_DG_Tweening_DOTweenAnimation_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(DG.Tweening.DOTweenAnimation param0)
		{
			func.BeginPCall();
			// The cast to UnityEngine.Object selects the Push overload for engine objects instead
			// of a more general one.
			func.Push((UnityEngine.Object)param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(DG.Tweening.DOTweenAnimation param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push((UnityEngine.Object)param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action over a DOTweenPath component, marshalled like the DOTweenAnimation wrapper.
	/// </summary>
	class System_Action_DG_Tweening_DOTweenPath_Event : LuaDelegate
	{
		public System_Action_DG_Tweening_DOTweenPath_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_DG_Tweening_DOTweenPath_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(DG.Tweening.DOTweenPath param0)
		{
			func.BeginPCall();
			// Passed as an engine object through the UnityEngine.Object cast.
			func.Push((UnityEngine.Object)param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(DG.Tweening.DOTweenPath param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push((UnityEngine.Object)param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Camera callback. The camera is pushed as a UnityEngine.Object, and nothing is read back.
	/// </summary>
	class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
	{
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func)
		{
		}

		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UnityEngine.Camera param0)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Camera param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push((UnityEngine.Object)param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Callback receiving a RectTransform. It is pushed through the UnityEngine.Object overload.
	/// </summary>
	class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaDelegate
	{
		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func) : base(func)
		{
		}

		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UnityEngine.RectTransform param0)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.RectTransform param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push((UnityEngine.Object)param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Callback with a string, a bool and a string, sent in that order with no result.
	/// </summary>
	class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func)
		{
		}

		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		/// <summary>
		/// The three values keep their positions, so the Lua function receives (string, bool,
		/// string).
		/// </summary>
		public void Call(string param0, bool param1, string param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0, bool param1, string param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Low-memory callback with no arguments. Call uses func.Call(), and CallWithSelf pushes only
	/// the receiver.
	/// </summary>
	class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func)
		{
		}

		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Log callback taking two strings and a LogType. The enum goes last, through its enum
	/// overload.
	/// </summary>
	class UnityEngine_Application_LogCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func)
		{
		}

		public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(string param0, string param1, UnityEngine.LogType param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			// The cast to System.Enum makes the LogType argument use the enum overload of Push.
			func.Push((System.Enum)param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			// Same enum cast, with every argument one slot later because self comes first.
			func.Push((System.Enum)param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action over one bool. The value is pushed as the only argument.
	/// </summary>
	class System_Action_bool_Event : LuaDelegate
	{
		public System_Action_bool_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_bool_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(bool param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(bool param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Func returning bool with no arguments. The Lua function's first result is read with
	/// CheckBoolean.
	/// </summary>
	class System_Func_bool_Event : LuaDelegate
	{
		public System_Func_bool_Event(LuaFunction func) : base(func)
		{
		}

		public System_Func_bool_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public bool Call()
		{
			func.BeginPCall();
			func.PCall();
			// Read before EndPCall, while the result is still in the open frame.
			bool ___ret = func.CheckBoolean();
			func.EndPCall();
			return ___ret;
		}

		public bool CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			bool ___ret = func.CheckBoolean();
			func.EndPCall();
			return ___ret;
		}
	}

	/// <summary>
	/// Audio PCM reader callback. The float buffer is handed to Lua with a single Push.
	/// </summary>
	class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func)
		{
		}

		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(float[] param0)
		{
			func.BeginPCall();
			// The array is pushed as one argument, so the Lua function receives one value for the
			// whole buffer.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float[] param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Audio set-position callback. The int position is the only argument.
	/// </summary>
	class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func)
		{
		}

		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// UnityAction over a float. It has the same shape as the float setter wrapper.
	/// </summary>
	class UnityEngine_Events_UnityAction_float_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_float_Event(LuaFunction func) : base(func)
		{
		}

		public UnityEngine_Events_UnityAction_float_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(float param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// UnityAction over a bool. One value in, nothing read back.
	/// </summary>
	class UnityEngine_Events_UnityAction_bool_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func) : base(func)
		{
		}

		public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(bool param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(bool param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Func taking an ILayoutElement and returning a float. The interface-typed argument goes
	/// through PushObject.
	/// </summary>
	class System_Func_UnityEngine_UI_ILayoutElement_float_Event : LuaDelegate
	{
		public System_Func_UnityEngine_UI_ILayoutElement_float_Event(LuaFunction func) : base(func)
		{
		}

		public System_Func_UnityEngine_UI_ILayoutElement_float_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public float Call(UnityEngine.UI.ILayoutElement param0)
		{
			func.BeginPCall();
			// param0 is declared only as an interface, so it is sent through the general
			// PushObject path.
			func.PushObject(param0);
			func.PCall();
			// Narrowed from the double that CheckNumber returns, the same way as in the other
			// float results.
			float ___ret = (float)func.CheckNumber();
			func.EndPCall();
			return ___ret;
		}

		public float CallWithSelf(UnityEngine.UI.ILayoutElement param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(param0);
			func.PCall();
			float ___ret = (float)func.CheckNumber();
			func.EndPCall();
			return ___ret;
		}
	}

	/// <summary>
	/// Input validation callback: it gets the text, an int and the typed char, and must return the
	/// char to use as a number.
	/// </summary>
	class UnityEngine_UI_InputField_OnValidateInput_Event : LuaDelegate
	{
		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func) : base(func)
		{
		}

		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		/// <summary>
		/// Arguments go as (string, int, char), and the first result becomes the returned char.
		/// </summary>
		public char Call(string param0, int param1, char param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			// CheckNumber requires a numeric result, and the char cast takes it as a UTF-16 code
			// unit. A Lua result of 65 becomes 'A', and 0 becomes '\0'.
			char ___ret = (char)func.CheckNumber();
			func.EndPCall();
			return ___ret;
		}

		public char CallWithSelf(string param0, int param1, char param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			char ___ret = (char)func.CheckNumber();
			func.EndPCall();
			return ___ret;
		}
	}

	/// <summary>
	/// UnityAction over a string. The text is the only argument.
	/// </summary>
	class UnityEngine_Events_UnityAction_string_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_string_Event(LuaFunction func) : base(func)
		{
		}

		public UnityEngine_Events_UnityAction_string_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// UnityAction over an int, with the same marshalling as the Action&lt;int&gt; wrapper.
	/// </summary>
	class UnityEngine_Events_UnityAction_int_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_int_Event(LuaFunction func) : base(func)
		{
		}

		public UnityEngine_Events_UnityAction_int_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action over a bool and a string, pushed in that order.
	/// </summary>
	class System_Action_bool_string_Event : LuaDelegate
	{
		public System_Action_bool_string_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_bool_string_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(bool param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(bool param0, string param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action over a Texture2D, pushed through the UnityEngine.Object overload.
	/// </summary>
	class System_Action_UnityEngine_Texture2D_Event : LuaDelegate
	{
		public System_Action_UnityEngine_Texture2D_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_UnityEngine_Texture2D_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UnityEngine.Texture2D param0)
		{
			func.BeginPCall();
			// The cast routes the texture to the engine-object Push overload.
			func.Push((UnityEngine.Object)param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Texture2D param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push((UnityEngine.Object)param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action over a Texture2D and a string. The texture is pushed as an engine object first, then
	/// the text.
	/// </summary>
	class System_Action_UnityEngine_Texture2D_string_Event : LuaDelegate
	{
		public System_Action_UnityEngine_Texture2D_string_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_UnityEngine_Texture2D_string_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UnityEngine.Texture2D param0, string param1)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Texture2D param0, string param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push((UnityEngine.Object)param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action over one string. The text is the only argument.
	/// </summary>
	class System_Action_string_Event : LuaDelegate
	{
		public System_Action_string_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_string_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action over a UnityEngine.Object. The parameter already has that static type, so no cast is
	/// needed to reach the same overload.
	/// </summary>
	class System_Action_UnityEngine_Object_Event : LuaDelegate
	{
		public System_Action_UnityEngine_Object_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_UnityEngine_Object_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UnityEngine.Object param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Object param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action over an int and a string, giving (int, string) on the Lua side, or (self, int,
	/// string) with a receiver.
	/// </summary>
	class System_Action_int_string_Event : LuaDelegate
	{
		public System_Action_int_string_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_int_string_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(int param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0, string param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Network message handler taking two ints and a LuaByteBuffer. The buffer is pushed with its
	/// own Push overload, after the ints.
	/// </summary>
	class Game_Callback_NetMessage_Handle_Event : LuaDelegate
	{
		public Game_Callback_NetMessage_Handle_Event(LuaFunction func) : base(func)
		{
		}

		public Game_Callback_NetMessage_Handle_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		/// <summary>
		/// Order matters to the Lua handler: both ints first, then the buffer, so Call(a, b, buf)
		/// arrives as (a, b, buf).
		/// </summary>
		public void Call(int param0, int param1, LuaByteBuffer param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0, int param1, LuaByteBuffer param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Callback with a GameObject and an int. The object is pushed as a UnityEngine.Object,
	/// followed by the index.
	/// </summary>
	class Game_RollingWindow_RefreshChildContentDelegate_Event : LuaDelegate
	{
		public Game_RollingWindow_RefreshChildContentDelegate_Event(LuaFunction func) : base(func)
		{
		}

		public Game_RollingWindow_RefreshChildContentDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UnityEngine.GameObject param0, int param1)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, int param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push((UnityEngine.Object)param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Callback with a GameObject, an int and a bool, sent in that order.
	/// </summary>
	class Game_RollingWindow_RollFocusDelegate_Event : LuaDelegate
	{
		public Game_RollingWindow_RollFocusDelegate_Event(LuaFunction func) : base(func)
		{
		}

		public Game_RollingWindow_RollFocusDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UnityEngine.GameObject param0, int param1, bool param2)
		{
			func.BeginPCall();
			// The GameObject is cast to UnityEngine.Object to select the engine-object overload,
			// and the int and bool follow.
			func.Push((UnityEngine.Object)param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, int param1, bool param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push((UnityEngine.Object)param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Callback with one int, marshalled like the other single-int actions.
	/// </summary>
	class Game_RollingWindow_FinishAutoMove_Event : LuaDelegate
	{
		public Game_RollingWindow_FinishAutoMove_Event(LuaFunction func) : base(func)
		{
		}

		public Game_RollingWindow_FinishAutoMove_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Callback with one int. The value is the only Lua argument unless a receiver is pushed first.
	/// </summary>
	class Game_PagesView_FinishTurnPage_Event : LuaDelegate
	{
		public Game_PagesView_FinishTurnPage_Event(LuaFunction func) : base(func)
		{
		}

		public Game_PagesView_FinishTurnPage_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action over a UICanvas component, pushed through the UnityEngine.Object overload.
	/// </summary>
	class System_Action_Game_UICanvas_Event : LuaDelegate
	{
		public System_Action_Game_UICanvas_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_Game_UICanvas_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(Game.UICanvas param0)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Game.UICanvas param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push((UnityEngine.Object)param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Canvas pre-render callback with no arguments. Call uses the short func.Call().
	/// </summary>
	class UnityEngine_Canvas_WillRenderCanvases_Event : LuaDelegate
	{
		public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func) : base(func)
		{
		}

		public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action over a PointerEventData and an object. The event data goes through PushObject, and
	/// the object goes through the overload chosen for its static type, object.
	/// </summary>
	class System_Action_UnityEngine_EventSystems_PointerEventData_object_Event : LuaDelegate
	{
		public System_Action_UnityEngine_EventSystems_PointerEventData_object_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_UnityEngine_EventSystems_PointerEventData_object_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UnityEngine.EventSystems.PointerEventData param0, object param1)
		{
			func.BeginPCall();
			func.PushObject(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.EventSystems.PointerEventData param0, object param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Selection callback receiving a DynamicInfinityItem. The item is pushed as a
	/// UnityEngine.Object.
	/// </summary>
	class DynamicInfinityItem_OnSelect_Event : LuaDelegate
	{
		public DynamicInfinityItem_OnSelect_Event(LuaFunction func) : base(func)
		{
		}

		public DynamicInfinityItem_OnSelect_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(DynamicInfinityItem param0)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(DynamicInfinityItem param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push((UnityEngine.Object)param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Data-update callback with the same argument handling as the selection wrapper above.
	/// </summary>
	class DynamicInfinityItem_OnUpdateData_Event : LuaDelegate
	{
		public DynamicInfinityItem_OnUpdateData_Event(LuaFunction func) : base(func)
		{
		}

		public DynamicInfinityItem_OnUpdateData_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(DynamicInfinityItem param0)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(DynamicInfinityItem param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push((UnityEngine.Object)param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action over a GameObject and an object. The GameObject is cast to UnityEngine.Object, and
	/// the second value is pushed as given.
	/// </summary>
	class System_Action_UnityEngine_GameObject_object_Event : LuaDelegate
	{
		public System_Action_UnityEngine_GameObject_object_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_UnityEngine_GameObject_object_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UnityEngine.GameObject param0, object param1)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, object param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push((UnityEngine.Object)param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action over a VertexHelper. The helper is passed through PushObject, as it is not pushed as
	/// an engine object.
	/// </summary>
	class System_Action_UnityEngine_UI_VertexHelper_Event : LuaDelegate
	{
		public System_Action_UnityEngine_UI_VertexHelper_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_UnityEngine_UI_VertexHelper_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UnityEngine.UI.VertexHelper param0)
		{
			func.BeginPCall();
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.UI.VertexHelper param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action over two ints and a DownloadState. The enum is pushed last, through its enum
	/// overload.
	/// </summary>
	class System_Action_int_int_DownloadState_Event : LuaDelegate
	{
		public System_Action_int_int_DownloadState_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_int_int_DownloadState_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(int param0, int param1, DownloadState param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			// The cast to System.Enum chooses the enum overload of Push for DownloadState.
			func.Push((System.Enum)param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0, int param1, DownloadState param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push((System.Enum)param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Trigger callback with a GameObject and an object, marshalled like the GameObject/object
	/// action above.
	/// </summary>
	class Game_EventTriggerListener_VoidDelegate_Event : LuaDelegate
	{
		public Game_EventTriggerListener_VoidDelegate_Event(LuaFunction func) : base(func)
		{
		}

		public Game_EventTriggerListener_VoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UnityEngine.GameObject param0, object param1)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, object param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push((UnityEngine.Object)param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// UnityAction over a BaseEventData. The event object is sent through PushObject.
	/// </summary>
	class UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event(LuaFunction func) : base(func)
		{
		}

		public UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UnityEngine.EventSystems.BaseEventData param0)
		{
			func.BeginPCall();
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.EventSystems.BaseEventData param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Callback with an int and a string, pushed as (int, string), with self before them when a
	/// receiver is used.
	/// </summary>
	class SignInWithApple_LuaFunction_Event : LuaDelegate
	{
		public SignInWithApple_LuaFunction_Event(LuaFunction func) : base(func)
		{
		}

		public SignInWithApple_LuaFunction_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(int param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0, string param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action over a string, an int and a string, kept in declaration order.
	/// </summary>
	class System_Action_string_int_string_Event : LuaDelegate
	{
		public System_Action_string_int_string_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_string_int_string_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(string param0, int param1, string param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0, int param1, string param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action over four strings. Call(a, b, c, d) reaches Lua as (a, b, c, d), and CallWithSelf
	/// adds self in front.
	/// </summary>
	class System_Action_string_string_string_string_Event : LuaDelegate
	{
		public System_Action_string_string_string_string_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_string_string_string_string_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(string param0, string param1, string param2, string param3)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0, string param1, string param2, string param3)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action over two floats, pushed left to right.
	/// </summary>
	class System_Action_float_float_Event : LuaDelegate
	{
		public System_Action_float_float_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_float_float_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(float param0, float param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float param0, float param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action over two strings, pushed left to right.
	/// </summary>
	class System_Action_string_string_Event : LuaDelegate
	{
		public System_Action_string_string_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_string_string_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(string param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0, string param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action over a string, a bool and three strings. The five values are pushed in declaration
	/// order, six with self.
	/// </summary>
	class System_Action_string_bool_string_string_string_Event : LuaDelegate
	{
		public System_Action_string_bool_string_string_string_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_string_bool_string_string_string_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		/// <summary>
		/// Call("x", true, "a", "b", "c") reaches Lua as ("x", true, "a", "b", "c").
		/// </summary>
		public void Call(string param0, bool param1, string param2, string param3, string param4)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.Push(param4);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0, bool param1, string param2, string param3, string param4)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.Push(param3);
			func.Push(param4);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action over three strings, pushed in order.
	/// </summary>
	class System_Action_string_string_string_Event : LuaDelegate
	{
		public System_Action_string_string_string_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_string_string_string_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(string param0, string param1, string param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0, string param1, string param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Action over a web view and a message. The view is pushed as an engine object, and the
	/// message through the generic PushValue&lt;T&gt;.
	/// </summary>
	class System_Action_UniWebView_UniWebViewMessage_Event : LuaDelegate
	{
		public System_Action_UniWebView_UniWebViewMessage_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_UniWebView_UniWebViewMessage_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(UniWebView param0, UniWebViewMessage param1)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0);
			// Uses the same generic PushValue<T> path as the Rect setter.
			func.PushValue<UniWebViewMessage>(param1);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UniWebView param0, UniWebViewMessage param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push((UnityEngine.Object)param0);
			func.PushValue<UniWebViewMessage>(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Builds the window-opened delegate for a Lua function. The flag chooses the wrapper's Call
	/// (function only) or CallWithSelf (function plus receiver). Each call creates a new wrapper,
	/// so two calls with the same func give delegates that are not equal, and a handler can only be
	/// removed with -= using the exact instance returned here.
	/// </summary>
	public UniWebView.MultipleWindowOpenedDelegate UniWebView_MultipleWindowOpenedDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a do-nothing delegate in place of null, so callers can invoke the
		// result without a null check.
		if (func == null)
		{
			// Takes the two delegate arguments and ignores them.
			return (param0, param1) =>
			{
			};
		}

		// false means no receiver: self is not passed to the wrapper, even when it was given.
		if (flag == false)
		{
			// The wrapper keeps only the Lua function.
			UniWebView_MultipleWindowOpenedDelegate_Event func_ = new UniWebView_MultipleWindowOpenedDelegate_Event(func);
			// The delegate's target is this wrapper and its method is Call.
			UniWebView.MultipleWindowOpenedDelegate ___d = new UniWebView.MultipleWindowOpenedDelegate(func_.Call);
			// Records the MethodInfo of the bound wrapper method, Call here, on the wrapper's
			// method field.
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			// The receiver is kept together with the function for CallWithSelf.
			UniWebView_MultipleWindowOpenedDelegate_Event func_ = new UniWebView_MultipleWindowOpenedDelegate_Event(func, self);
			// Bound to CallWithSelf instead of Call, so the receiver travels with every
			// invocation.
			UniWebView.MultipleWindowOpenedDelegate ___d = new UniWebView.MultipleWindowOpenedDelegate(func_.CallWithSelf);
			// Records CallWithSelf as the bound method, mirroring the flag-false branch.
			func_.method = ___d.Method;
			return ___d;
		}
	}

	/// <summary>
	/// Returns TypeChecker.CheckDelegateType's verdict on whether the value at stack index pos of
	/// Lua state L fits the window-opened delegate type.
	/// </summary>
	bool Check_UniWebView_MultipleWindowOpenedDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UniWebView.MultipleWindowOpenedDelegate), L, pos);
	}

	/// <summary>
	/// Hands the delegate o to Lua state L through ToLua.Push.
	/// </summary>
	void Push_UniWebView_MultipleWindowOpenedDelegate(IntPtr L, UniWebView.MultipleWindowOpenedDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Window-closed counterpart to the factory above. A null func gives a two-argument no-op,
	/// false binds Call on a function-only wrapper, and true binds CallWithSelf on a wrapper that
	/// also keeps self.
	/// </summary>
	public UniWebView.MultipleWindowClosedDelegate UniWebView_MultipleWindowClosedDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		// The no-op keeps the delegate non-null for callers that invoke it straight away.
		if (func == null)
		{
			return (param0, param1) =>
			{
			};
		}

		if (flag == false)
		{
			UniWebView_MultipleWindowClosedDelegate_Event func_ = new UniWebView_MultipleWindowClosedDelegate_Event(func);
			UniWebView.MultipleWindowClosedDelegate ___d = new UniWebView.MultipleWindowClosedDelegate(func_.Call);
			// Stores the MethodInfo of the bound Call on the wrapper before the delegate is
			// returned.
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			UniWebView_MultipleWindowClosedDelegate_Event func_ = new UniWebView_MultipleWindowClosedDelegate_Event(func, self);
			UniWebView.MultipleWindowClosedDelegate ___d = new UniWebView.MultipleWindowClosedDelegate(func_.CallWithSelf);
			// Same bookkeeping for the receiver branch, with CallWithSelf as the recorded method.
			func_.method = ___d.Method;
			return ___d;
		}
	}

	/// <summary>
	/// Type test for the window-closed delegate at stack index pos, delegated to TypeChecker.
	/// </summary>
	bool Check_UniWebView_MultipleWindowClosedDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UniWebView.MultipleWindowClosedDelegate), L, pos);
	}

	/// <summary>
	/// Sends the delegate to Lua with ToLua.Push.
	/// </summary>
	void Push_UniWebView_MultipleWindowClosedDelegate(IntPtr L, UniWebView.MultipleWindowClosedDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for Action&lt;UniWebViewNativeResultPayload&gt;. It follows the same null,
	/// flag-false and flag-true steps as the other factories, with a one-argument no-op for the
	/// null case.
	/// </summary>
	public Action<UniWebViewNativeResultPayload> System_Action_UniWebViewNativeResultPayload(LuaFunction func, LuaTable self, bool flag)
	{
		// Without a function the returned action accepts the payload and does nothing.
		if (func == null)
		{
			return (param0) =>
			{
			};
		}

		if (flag == false)
		{
			System_Action_UniWebViewNativeResultPayload_Event func_ = new System_Action_UniWebViewNativeResultPayload_Event(func);
			// The Action's target is the new wrapper, so this delegate stays bound to that
			// wrapper's func.
			Action<UniWebViewNativeResultPayload> ___d = new Action<UniWebViewNativeResultPayload>(func_.Call);
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			System_Action_UniWebViewNativeResultPayload_Event func_ = new System_Action_UniWebViewNativeResultPayload_Event(func, self);
			// Bound to CallWithSelf, with self kept on the wrapper.
			Action<UniWebViewNativeResultPayload> ___d = new Action<UniWebViewNativeResultPayload>(func_.CallWithSelf);
			func_.method = ___d.Method;
			return ___d;
		}
	}

	/// <summary>
	/// Checks the stack slot at pos against Action&lt;UniWebViewNativeResultPayload&gt;.
	/// </summary>
	bool Check_System_Action_UniWebViewNativeResultPayload(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<UniWebViewNativeResultPayload>), L, pos);
	}

	/// <summary>
	/// Pushes the Action onto the Lua state.
	/// </summary>
	void Push_System_Action_UniWebViewNativeResultPayload(IntPtr L, Action<UniWebViewNativeResultPayload> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for the key-code delegate. The flag selects Call or CallWithSelf, and a null
	/// function yields a two-argument no-op.
	/// </summary>
	public UniWebView.KeyCodeReceivedDelegate UniWebView_KeyCodeReceivedDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (param0, param1) =>
			{
			};
		}

		// With flag false, self is not used even when a table was passed.
		if (flag == false)
		{
			UniWebView_KeyCodeReceivedDelegate_Event func_ = new UniWebView_KeyCodeReceivedDelegate_Event(func);
			UniWebView.KeyCodeReceivedDelegate ___d = new UniWebView.KeyCodeReceivedDelegate(func_.Call);
			// Stores the bound method on the wrapper's method field.
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			UniWebView_KeyCodeReceivedDelegate_Event func_ = new UniWebView_KeyCodeReceivedDelegate_Event(func, self);
			UniWebView.KeyCodeReceivedDelegate ___d = new UniWebView.KeyCodeReceivedDelegate(func_.CallWithSelf);
			// The receiver branch records CallWithSelf in the same field.
			func_.method = ___d.Method;
			return ___d;
		}
	}

	/// <summary>
	/// Type test for the key-code delegate at stack index pos.
	/// </summary>
	bool Check_UniWebView_KeyCodeReceivedDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UniWebView.KeyCodeReceivedDelegate), L, pos);
	}

	/// <summary>
	/// Hands the key-code delegate to Lua.
	/// </summary>
	void Push_UniWebView_KeyCodeReceivedDelegate(IntPtr L, UniWebView.KeyCodeReceivedDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for an Action over a float, a string and a DownloadState. Its null case returns a
	/// three-argument no-op.
	/// </summary>
	public Action<float, string, DownloadState> System_Action_float_string_DownloadState(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Accepts the three arguments and ignores them.
			return (param0, param1, param2) =>
			{
			};
		}

		if (flag == false)
		{
			System_Action_float_string_DownloadState_Event func_ = new System_Action_float_string_DownloadState_Event(func);
			// Bound to the wrapper's Call, so the Lua function is reached through it.
			Action<float, string, DownloadState> ___d = new Action<float, string, DownloadState>(func_.Call);
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			System_Action_float_string_DownloadState_Event func_ = new System_Action_float_string_DownloadState_Event(func, self);
			// Bound to CallWithSelf on a wrapper that holds both func and self.
			Action<float, string, DownloadState> ___d = new Action<float, string, DownloadState>(func_.CallWithSelf);
			func_.method = ___d.Method;
			return ___d;
		}
	}

	/// <summary>
	/// Checks the slot at pos against Action&lt;float, string, DownloadState&gt;.
	/// </summary>
	bool Check_System_Action_float_string_DownloadState(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<float, string, DownloadState>), L, pos);
	}

	/// <summary>
	/// Pushes the Action to the Lua state.
	/// </summary>
	void Push_System_Action_float_string_DownloadState(IntPtr L, Action<float, string, DownloadState> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for an Action over a string, a DownloadState and an int. Note that the int comes
	/// last here, unlike the float/string/DownloadState action above.
	/// </summary>
	public Action<string, DownloadState, int> System_Action_string_DownloadState_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (param0, param1, param2) =>
			{
			};
		}

		// The plain branch wraps func alone and binds Call.
		if (flag == false)
		{
			System_Action_string_DownloadState_int_Event func_ = new System_Action_string_DownloadState_int_Event(func);
			Action<string, DownloadState, int> ___d = new Action<string, DownloadState, int>(func_.Call);
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			System_Action_string_DownloadState_int_Event func_ = new System_Action_string_DownloadState_int_Event(func, self);
			// The receiver branch wraps func and self and binds CallWithSelf.
			Action<string, DownloadState, int> ___d = new Action<string, DownloadState, int>(func_.CallWithSelf);
			func_.method = ___d.Method;
			return ___d;
		}
	}

	/// <summary>
	/// Type test against Action&lt;string, DownloadState, int&gt;.
	/// </summary>
	bool Check_System_Action_string_DownloadState_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<string, DownloadState, int>), L, pos);
	}

	/// <summary>
	/// Pushes this Action to Lua with ToLua.Push.
	/// </summary>
	void Push_System_Action_string_DownloadState_int(IntPtr L, Action<string, DownloadState, int> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for an Action over a string, a DownloadState and an HttpStatusCode. It has the same
	/// branches, with a three-argument no-op for a null function.
	/// </summary>
	public Action<string, DownloadState, System.Net.HttpStatusCode> System_Action_string_DownloadState_System_Net_HttpStatusCode(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (param0, param1, param2) =>
			{
			};
		}

		if (flag == false)
		{
			System_Action_string_DownloadState_System_Net_HttpStatusCode_Event func_ = new System_Action_string_DownloadState_System_Net_HttpStatusCode_Event(func);
			// Each call creates a new wrapper and delegate pair, even for the same func.
			Action<string, DownloadState, System.Net.HttpStatusCode> ___d = new Action<string, DownloadState, System.Net.HttpStatusCode>(func_.Call);
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			System_Action_string_DownloadState_System_Net_HttpStatusCode_Event func_ = new System_Action_string_DownloadState_System_Net_HttpStatusCode_Event(func, self);
			// Receiver form, bound to CallWithSelf.
			Action<string, DownloadState, System.Net.HttpStatusCode> ___d = new Action<string, DownloadState, System.Net.HttpStatusCode>(func_.CallWithSelf);
			func_.method = ___d.Method;
			return ___d;
		}
	}

	/// <summary>
	/// Checks the slot at pos against the string/DownloadState/HttpStatusCode Action type.
	/// </summary>
	bool Check_System_Action_string_DownloadState_System_Net_HttpStatusCode(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<string, DownloadState, System.Net.HttpStatusCode>), L, pos);
	}

	/// <summary>
	/// Sends the Action to Lua.
	/// </summary>
	void Push_System_Action_string_DownloadState_System_Net_HttpStatusCode(IntPtr L, Action<string, DownloadState, System.Net.HttpStatusCode> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for an Action over a HOT_UPDATE_STATE and a float. A null func gives a two-argument
	/// no-op.
	/// </summary>
	public Action<HOT_UPDATE_STATE, float> System_Action_HOT_UPDATE_STATE_float(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (param0, param1) =>
			{
			};
		}

		// flag false ignores self and binds Call.
		if (flag == false)
		{
			System_Action_HOT_UPDATE_STATE_float_Event func_ = new System_Action_HOT_UPDATE_STATE_float_Event(func);
			Action<HOT_UPDATE_STATE, float> ___d = new Action<HOT_UPDATE_STATE, float>(func_.Call);
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			System_Action_HOT_UPDATE_STATE_float_Event func_ = new System_Action_HOT_UPDATE_STATE_float_Event(func, self);
			Action<HOT_UPDATE_STATE, float> ___d = new Action<HOT_UPDATE_STATE, float>(func_.CallWithSelf);
			// Records CallWithSelf as the bound method for the receiver branch.
			func_.method = ___d.Method;
			return ___d;
		}
	}

	/// <summary>
	/// Type test against Action&lt;HOT_UPDATE_STATE, float&gt;.
	/// </summary>
	bool Check_System_Action_HOT_UPDATE_STATE_float(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<HOT_UPDATE_STATE, float>), L, pos);
	}

	/// <summary>
	/// Pushes the Action to the Lua state L.
	/// </summary>
	void Push_System_Action_HOT_UPDATE_STATE_float(IntPtr L, Action<HOT_UPDATE_STATE, float> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for an Action over an int, a DownloadState and a List&lt;DownUnit&gt;. It follows
	/// the usual null, Call and CallWithSelf paths.
	/// </summary>
	public Action<int, DownloadState, List<DownUnit>> System_Action_int_DownloadState_System_Collections_Generic_List_DownUnit(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The no-op ignores the list as well as the other two values.
			return (param0, param1, param2) =>
			{
			};
		}

		if (flag == false)
		{
			System_Action_int_DownloadState_System_Collections_Generic_List_DownUnit_Event func_ = new System_Action_int_DownloadState_System_Collections_Generic_List_DownUnit_Event(func);
			Action<int, DownloadState, List<DownUnit>> ___d = new Action<int, DownloadState, List<DownUnit>>(func_.Call);
			// Stores the bound Call's MethodInfo on the wrapper.
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			System_Action_int_DownloadState_System_Collections_Generic_List_DownUnit_Event func_ = new System_Action_int_DownloadState_System_Collections_Generic_List_DownUnit_Event(func, self);
			Action<int, DownloadState, List<DownUnit>> ___d = new Action<int, DownloadState, List<DownUnit>>(func_.CallWithSelf);
			// Stores the bound CallWithSelf's MethodInfo on the wrapper.
			func_.method = ___d.Method;
			return ___d;
		}
	}

	/// <summary>
	/// Checks the slot at pos against the three-argument Action type that takes a list.
	/// </summary>
	bool Check_System_Action_int_DownloadState_System_Collections_Generic_List_DownUnit(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<int, DownloadState, List<DownUnit>>), L, pos);
	}

	/// <summary>
	/// Hands the Action to Lua through ToLua.Push.
	/// </summary>
	void Push_System_Action_int_DownloadState_System_Collections_Generic_List_DownUnit(IntPtr L, Action<int, DownloadState, List<DownUnit>> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for the Spine bone-update delegate. Its null case is a one-argument no-op, and the
	/// flag chooses Call or CallWithSelf.
	/// </summary>
	public Spine.Unity.UpdateBonesDelegate Spine_Unity_UpdateBonesDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Accepts the single argument and does nothing with it.
			return (param0) =>
			{
			};
		}

		if (flag == false)
		{
			Spine_Unity_UpdateBonesDelegate_Event func_ = new Spine_Unity_UpdateBonesDelegate_Event(func);
			Spine.Unity.UpdateBonesDelegate ___d = new Spine.Unity.UpdateBonesDelegate(func_.Call);
			// Records the bound method for the function-only wrapper.
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			Spine_Unity_UpdateBonesDelegate_Event func_ = new Spine_Unity_UpdateBonesDelegate_Event(func, self);
			Spine.Unity.UpdateBonesDelegate ___d = new Spine.Unity.UpdateBonesDelegate(func_.CallWithSelf);
			// Records the bound method for the wrapper that also keeps self.
			func_.method = ___d.Method;
			return ___d;
		}
	}

	/// <summary>
	/// Type test for the bone-update delegate at stack index pos.
	/// </summary>
	bool Check_Spine_Unity_UpdateBonesDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.Unity.UpdateBonesDelegate), L, pos);
	}

	/// <summary>
	/// Pushes the bone-update delegate to Lua.
	/// </summary>
	void Push_Spine_Unity_UpdateBonesDelegate(IntPtr L, Spine.Unity.UpdateBonesDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for the skeleton-renderer delegate, built the same way: a one-argument no-op for
	/// null, then Call or CallWithSelf by flag.
	/// </summary>
	public Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (param0) =>
			{
			};
		}

		// Without the flag only the function is kept.
		if (flag == false)
		{
			Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event func_ = new Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func);
			Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate ___d = new Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate(func_.Call);
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event func_ = new Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func, self);
			// With the flag the receiver is kept too, and CallWithSelf is bound.
			Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate ___d = new Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate(func_.CallWithSelf);
			func_.method = ___d.Method;
			return ___d;
		}
	}

	/// <summary>
	/// Checks the slot at pos against the skeleton-renderer delegate type.
	/// </summary>
	bool Check_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), L, pos);
	}

	/// <summary>
	/// Sends the skeleton-renderer delegate to Lua.
	/// </summary>
	void Push_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for the mesh-generator delegate, with a one-argument no-op when func is null.
	/// </summary>
	public Spine.Unity.MeshGeneratorDelegate Spine_Unity_MeshGeneratorDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (param0) =>
			{
			};
		}

		if (flag == false)
		{
			Spine_Unity_MeshGeneratorDelegate_Event func_ = new Spine_Unity_MeshGeneratorDelegate_Event(func);
			// Bound to Call on a function-only wrapper.
			Spine.Unity.MeshGeneratorDelegate ___d = new Spine.Unity.MeshGeneratorDelegate(func_.Call);
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			Spine_Unity_MeshGeneratorDelegate_Event func_ = new Spine_Unity_MeshGeneratorDelegate_Event(func, self);
			// Bound to CallWithSelf on a wrapper holding func and self.
			Spine.Unity.MeshGeneratorDelegate ___d = new Spine.Unity.MeshGeneratorDelegate(func_.CallWithSelf);
			func_.method = ___d.Method;
			return ___d;
		}
	}

	/// <summary>
	/// Type test for the mesh-generator delegate.
	/// </summary>
	bool Check_Spine_Unity_MeshGeneratorDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.Unity.MeshGeneratorDelegate), L, pos);
	}

	/// <summary>
	/// Pushes the mesh-generator delegate onto the Lua state.
	/// </summary>
	void Push_Spine_Unity_MeshGeneratorDelegate(IntPtr L, Spine.Unity.MeshGeneratorDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for the renderer instruction delegate. It follows the same null and flag branches as
	/// the other Spine factories.
	/// </summary>
	public Spine.Unity.SkeletonRenderer.InstructionDelegate Spine_Unity_SkeletonRenderer_InstructionDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (param0) =>
			{
			};
		}

		if (flag == false)
		{
			Spine_Unity_SkeletonRenderer_InstructionDelegate_Event func_ = new Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func);
			Spine.Unity.SkeletonRenderer.InstructionDelegate ___d = new Spine.Unity.SkeletonRenderer.InstructionDelegate(func_.Call);
			// Stores the MethodInfo of Call on the wrapper.
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			Spine_Unity_SkeletonRenderer_InstructionDelegate_Event func_ = new Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func, self);
			Spine.Unity.SkeletonRenderer.InstructionDelegate ___d = new Spine.Unity.SkeletonRenderer.InstructionDelegate(func_.CallWithSelf);
			// Stores the MethodInfo of CallWithSelf on the wrapper.
			func_.method = ___d.Method;
			return ___d;
		}
	}

	/// <summary>
	/// Type test against the instruction delegate type at stack index pos.
	/// </summary>
	bool Check_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), L, pos);
	}

	/// <summary>
	/// Pushes the instruction delegate to Lua.
	/// </summary>
	void Push_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.InstructionDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for the track-entry delegate. A null func gives a one-argument no-op, and the flag
	/// picks Call or CallWithSelf.
	/// </summary>
	public Spine.AnimationState.TrackEntryDelegate Spine_AnimationState_TrackEntryDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (param0) =>
			{
			};
		}

		// With flag false the receiver argument is ignored.
		if (flag == false)
		{
			Spine_AnimationState_TrackEntryDelegate_Event func_ = new Spine_AnimationState_TrackEntryDelegate_Event(func);
			Spine.AnimationState.TrackEntryDelegate ___d = new Spine.AnimationState.TrackEntryDelegate(func_.Call);
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			Spine_AnimationState_TrackEntryDelegate_Event func_ = new Spine_AnimationState_TrackEntryDelegate_Event(func, self);
			// The receiver branch binds CallWithSelf.
			Spine.AnimationState.TrackEntryDelegate ___d = new Spine.AnimationState.TrackEntryDelegate(func_.CallWithSelf);
			func_.method = ___d.Method;
			return ___d;
		}
	}

	/// <summary>
	/// Type test for the track-entry delegate.
	/// </summary>
	bool Check_Spine_AnimationState_TrackEntryDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryDelegate), L, pos);
	}

	/// <summary>
	/// Hands the track-entry delegate to Lua.
	/// </summary>
	void Push_Spine_AnimationState_TrackEntryDelegate(IntPtr L, Spine.AnimationState.TrackEntryDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for the track-entry event delegate, which takes two arguments, so its null case is a
	/// two-argument no-op.
	/// </summary>
	public Spine.AnimationState.TrackEntryEventDelegate Spine_AnimationState_TrackEntryEventDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Ignores both the entry and the event argument.
			return (param0, param1) =>
			{
			};
		}

		if (flag == false)
		{
			Spine_AnimationState_TrackEntryEventDelegate_Event func_ = new Spine_AnimationState_TrackEntryEventDelegate_Event(func);
			Spine.AnimationState.TrackEntryEventDelegate ___d = new Spine.AnimationState.TrackEntryEventDelegate(func_.Call);
			// Records Call as the bound method.
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			Spine_AnimationState_TrackEntryEventDelegate_Event func_ = new Spine_AnimationState_TrackEntryEventDelegate_Event(func, self);
			Spine.AnimationState.TrackEntryEventDelegate ___d = new Spine.AnimationState.TrackEntryEventDelegate(func_.CallWithSelf);
			// Records CallWithSelf as the bound method.
			func_.method = ___d.Method;
			return ___d;
		}
	}

	/// <summary>
	/// Checks the slot at pos against the track-entry event delegate type.
	/// </summary>
	bool Check_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryEventDelegate), L, pos);
	}

	/// <summary>
	/// Pushes the track-entry event delegate to Lua with ToLua.Push.
	/// </summary>
	void Push_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, Spine.AnimationState.TrackEntryEventDelegate o)
	{
		ToLua.Push(L, o);
	}
}
