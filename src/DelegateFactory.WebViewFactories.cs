/*
 * Builds C# delegates of fixed signatures from a LuaFunction, and for each delegate type also
 * offers a type check and a push. Every factory method follows the same path. A null func yields a
 * do-nothing delegate. Otherwise func, or func together with self when flag is true, goes into a
 * new per-signature _Event object. That object's Call or CallWithSelf method is bound as the
 * returned delegate, and the delegate's MethodInfo is stored back on the object. The Check_
 * methods hand one closed delegate type and a stack position to TypeChecker.CheckDelegateType, the
 * Push_ methods hand their argument to ToLua.Push, and no state is shared between calls.
 */
using System;
using LuaInterface;
using UnityEngine;


public partial class DelegateFactory
{
	/// <summary>
	/// Reports whether the value at pos on L is accepted as an Action&lt;VertexHelper&gt; by
	/// handing that exact closed generic type to TypeChecker.CheckDelegateType; the result is
	/// returned unchanged.
	/// </summary>
	private bool Check_System_Action_UnityEngine_UI_VertexHelper(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<UnityEngine.UI.VertexHelper>), L, pos);
	}

	/// <summary>
	/// Forwards o to ToLua.Push with no conversion or null check of its own, so how o, including a
	/// null o, is handled is left to ToLua.Push.
	/// </summary>
	private void Push_System_Action_UnityEngine_UI_VertexHelper(IntPtr L, Action<UnityEngine.UI.VertexHelper> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds an Action&lt;int, int, DownloadState&gt; from func. With a null func, self and flag
	/// are ignored and a no-op delegate is returned, so this method never returns null; for
	/// example, invoking that delegate with (10, 100, any state) has no effect. With func set, flag
	/// chooses between binding Call on a wrapper that holds only func and binding CallWithSelf on a
	/// wrapper that holds func and self.
	/// </summary>
	public Action<int, int, DownloadState> System_Action_int_int_DownloadState(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(int param0, int param1, DownloadState param2)
			{
			};
		}

		if (flag == false)
		{
			// When flag is false self is not passed on, so any table given in self is dropped
			// here.
			System_Action_int_int_DownloadState_Event target = new System_Action_int_int_DownloadState_Event(func);
			Action<int, int, DownloadState> d = target.Call;
			// Stores the MethodInfo of the delegate just bound on the wrapper, so the wrapper
			// records which of its two methods is the target; this has to come after the delegate
			// is created because d.Method is read from d.
			target.method = d.Method;
			return d;
		}
		else
		{
			// When flag is true self goes to the wrapper alongside func, and the delegate targets
			// CallWithSelf instead of Call.
			System_Action_int_int_DownloadState_Event target = new System_Action_int_int_DownloadState_Event(func, self);
			Action<int, int, DownloadState> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}


	/// <summary>
	/// Checks the value at pos against exactly Action&lt;int, int, DownloadState&gt;; a delegate of
	/// another type is judged by TypeChecker.CheckDelegateType.
	/// </summary>
	private bool Check_System_Action_int_int_DownloadState(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<int, int, DownloadState>), L, pos);
	}

	private void Push_System_Action_int_int_DownloadState(IntPtr L, Action<int, int, DownloadState> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Same pattern for the (GameObject, object) VoidDelegate. Each call with a non-null func
	/// allocates a new wrapper, so two calls with the same func give delegates with different
	/// targets. Under .NET delegate equality these are unequal, and removing one with -= does not
	/// detach the other.
	/// </summary>
	public Game.EventTriggerListener.VoidDelegate Game_EventTriggerListener_VoidDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The no-op accepts any GameObject and object arguments, including null, and ignores
			// them.
			return delegate(GameObject param0, object param1)
			{
			};
		}

		if (flag == false)
		{
			Game_EventTriggerListener_VoidDelegate_Event target = new Game_EventTriggerListener_VoidDelegate_Event(func);
			Game.EventTriggerListener.VoidDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			Game_EventTriggerListener_VoidDelegate_Event target = new Game_EventTriggerListener_VoidDelegate_Event(func, self);
			Game.EventTriggerListener.VoidDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}


	private bool Check_Game_EventTriggerListener_VoidDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Game.EventTriggerListener.VoidDelegate), L, pos);
	}

	private void Push_Game_EventTriggerListener_VoidDelegate(IntPtr L, Game.EventTriggerListener.VoidDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps func as a UnityAction&lt;BaseEventData&gt;; the null case returns a handler that
	/// ignores the event data, and the flag and self handling matches the other factories here.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData> UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(UnityEngine.EventSystems.BaseEventData param0)
			{
			};
		}

		if (flag == false)
		{
			UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event target = new UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event target = new UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}


	/// <summary>
	/// Tests the value at pos against the closed UnityAction&lt;BaseEventData&gt; type, not against
	/// the open UnityAction&lt;T&gt;.
	/// </summary>
	private bool Check_UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData>), L, pos);
	}

	private void Push_UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// The return type is the delegate nested in SignInWithApple with an (int, string) signature, a
	/// different type from the func parameter; when func is null, a no-op that takes those two
	/// arguments is returned.
	/// </summary>
	public SignInWithApple.LuaFunction SignInWithApple_LuaFunction(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(System.Int32 param0, System.String param1)
			{
			};
		}

		if (flag == false)
		{
			SignInWithApple_LuaFunction_Event target = new SignInWithApple_LuaFunction_Event(func);
			SignInWithApple.LuaFunction d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			SignInWithApple_LuaFunction_Event target = new SignInWithApple_LuaFunction_Event(func, self);
			// The self-bound variant; the table in self stays referenced by the wrapper for as
			// long as the returned delegate is reachable.
			SignInWithApple.LuaFunction d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}


	private bool Check_SignInWithApple_LuaFunction(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(SignInWithApple.LuaFunction), L, pos);
	}

	private void Push_SignInWithApple_LuaFunction(IntPtr L, SignInWithApple.LuaFunction o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Produces an Action&lt;string, int, string&gt;; a null func gives a delegate that discards
	/// all three arguments, and otherwise a fresh wrapper is bound to Call or CallWithSelf
	/// according to flag.
	/// </summary>
	public Action<string, int, string> System_Action_string_int_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(System.String param0, System.Int32 param1, System.String param2)
			{
			};
		}

		if (flag == false)
		{
			System_Action_string_int_string_Event target = new System_Action_string_int_string_Event(func);
			Action<string, int, string> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_string_int_string_Event target = new System_Action_string_int_string_Event(func, self);
			Action<string, int, string> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}


	private bool Check_System_Action_string_int_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<string, int, string>), L, pos);
	}

	private void Push_System_Action_string_int_string(IntPtr L, Action<string, int, string> o)
	{
		ToLua.Push(L, o);
	}
	
	/// <summary>
	/// Four-string variant of the same factory; the no-op for a null func takes four System.String
	/// arguments to match Action&lt;string, string, string, string&gt;.
	/// </summary>
	public Action<string, string, string, string> System_Action_string_string_string_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(System.String param0, System.String param1, System.String param2, System.String param3)
			{
			};
		}

		if (flag == false)
		{
			System_Action_string_string_string_string_Event target = new System_Action_string_string_string_string_Event(func);
			Action<string, string, string, string> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_string_string_string_string_Event target = new System_Action_string_string_string_string_Event(func, self);
			Action<string, string, string, string> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}


	/// <summary>
	/// The type argument count and order must match the delegate exactly; Action&lt;string, string,
	/// string&gt; is a separate type and is not accepted by this check.
	/// </summary>
	private bool Check_System_Action_string_string_string_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<string, string, string, string>), L, pos);
	}

	private void Push_System_Action_string_string_string_string(IntPtr L, Action<string, string, string, string> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds an Action&lt;float, float&gt;. For example, System_Action_float_float(null, t, true)
	/// returns a delegate whose call with (0.5f, 1f) does nothing, and t and true go unused.
	/// </summary>
	public Action<float, float> System_Action_float_float(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(System.Single param0, System.Single param1)
			{
			};
		}

		if (flag == false)
		{
			System_Action_float_float_Event target = new System_Action_float_float_Event(func);
			Action<float, float> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_float_float_Event target = new System_Action_float_float_Event(func, self);
			Action<float, float> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}


	/// <summary>
	/// Checks against Action&lt;float, float&gt;, whose parameters are System.Single, so an
	/// Action&lt;double, double&gt; is a different type here.
	/// </summary>
	private bool Check_System_Action_float_float(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<float, float>), L, pos);
	}

	private void Push_System_Action_float_float(IntPtr L, Action<float, float> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Two-string factory; flag false binds Call and leaves self unused, and flag true binds
	/// CallWithSelf with self kept on the wrapper.
	/// </summary>
	public Action<string, string> System_Action_string_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(System.String param0, System.String param1)
			{
			};
		}

		if (flag == false)
		{
			System_Action_string_string_Event target = new System_Action_string_string_Event(func);
			Action<string, string> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_string_string_Event target = new System_Action_string_string_Event(func, self);
			Action<string, string> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}


	private bool Check_System_Action_string_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<string, string>), L, pos);
	}

	private void Push_System_Action_string_string(IntPtr L, Action<string, string> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for Action&lt;string, bool, string, string, string&gt;; the bool sits second, so the
	/// no-op for a null func declares System.Boolean in that position to match.
	/// </summary>
	public Action<string, bool, string, string, string> System_Action_string_bool_string_string_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(System.String param0, System.Boolean param1, System.String param2, System.String param3, System.String param4)
			{
			};
		}

		if (flag == false)
		{
			System_Action_string_bool_string_string_string_Event target = new System_Action_string_bool_string_string_string_Event(func);
			Action<string, bool, string, string, string> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_string_bool_string_string_string_Event target = new System_Action_string_bool_string_string_string_Event(func, self);
			Action<string, bool, string, string, string> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}


	private bool Check_System_Action_string_bool_string_string_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<string, bool, string, string, string>), L, pos);
	}

	private void Push_System_Action_string_bool_string_string_string(IntPtr L, Action<string, bool, string, string, string> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Three-string factory with the same null, flag and MethodInfo steps as the others.
	/// </summary>
	public Action<string, string, string> System_Action_string_string_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(System.String param0, System.String param1, System.String param2)
			{
			};
		}

		if (flag == false)
		{
			System_Action_string_string_string_Event target = new System_Action_string_string_string_Event(func);
			Action<string, string, string> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_string_string_string_Event target = new System_Action_string_string_string_Event(func, self);
			Action<string, string, string> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}


	private bool Check_System_Action_string_string_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<string, string, string>), L, pos);
	}

	private void Push_System_Action_string_string_string(IntPtr L, Action<string, string, string> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps func as an Action&lt;UniWebView, UniWebViewMessage&gt;; a null func gives a no-op that
	/// ignores both the view and the message.
	/// </summary>
	public Action<UniWebView, UniWebViewMessage> System_Action_UniWebView_UniWebViewMessage(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(UniWebView param0, UniWebViewMessage param1)
			{
			};
		}

		if (flag == false)
		{
			System_Action_UniWebView_UniWebViewMessage_Event target = new System_Action_UniWebView_UniWebViewMessage_Event(func);
			Action<UniWebView, UniWebViewMessage> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_UniWebView_UniWebViewMessage_Event target = new System_Action_UniWebView_UniWebViewMessage_Event(func, self);
			Action<UniWebView, UniWebViewMessage> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}


	/// <summary>
	/// Checks for the generic Action&lt;UniWebView, UniWebViewMessage&gt;.
	/// UniWebView.MessageReceivedDelegate has the same parameters but is a distinct type with its
	/// own check further down.
	/// </summary>
	private bool Check_System_Action_UniWebView_UniWebViewMessage(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<UniWebView, UniWebViewMessage>), L, pos);
	}

	private void Push_System_Action_UniWebView_UniWebViewMessage(IntPtr L, Action<UniWebView, UniWebViewMessage> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps func as an Action&lt;UniWebView, int, string&gt;; the parameters match the
	/// page-finished and error delegates below, but the type is a different one.
	/// </summary>
	public Action<UniWebView, int, string> System_Action_UniWebView_int_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(UniWebView param0, System.Int32 param1, System.String param2)
			{
			};
		}

		if (flag == false)
		{
			System_Action_UniWebView_int_string_Event target = new System_Action_UniWebView_int_string_Event(func);
			Action<UniWebView, int, string> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_UniWebView_int_string_Event target = new System_Action_UniWebView_int_string_Event(func, self);
			Action<UniWebView, int, string> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}


	private bool Check_System_Action_UniWebView_int_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<UniWebView, int, string>), L, pos);
	}

	private void Push_System_Action_UniWebView_int_string(IntPtr L, Action<UniWebView, int, string> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for UniWebView.PageStartedDelegate, an (UniWebView, string) signature; the null case
	/// returns a no-op of that shape.
	/// </summary>
	public UniWebView.PageStartedDelegate UniWebView_PageStartedDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(UniWebView param0, System.String param1)
			{
			};
		}

		if (flag == false)
		{
			UniWebView_PageStartedDelegate_Event target = new UniWebView_PageStartedDelegate_Event(func);
			UniWebView.PageStartedDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UniWebView_PageStartedDelegate_Event target = new UniWebView_PageStartedDelegate_Event(func, self);
			UniWebView.PageStartedDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}


	private bool Check_UniWebView_PageStartedDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UniWebView.PageStartedDelegate), L, pos);
	}

	private void Push_UniWebView_PageStartedDelegate(IntPtr L, UniWebView.PageStartedDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for UniWebView.PageFinishedDelegate, an (UniWebView, int, string) signature, built
	/// the same way as the other factories.
	/// </summary>
	public UniWebView.PageFinishedDelegate UniWebView_PageFinishedDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(UniWebView param0, System.Int32 param1, System.String param2)
			{
			};
		}

		if (flag == false)
		{
			UniWebView_PageFinishedDelegate_Event target = new UniWebView_PageFinishedDelegate_Event(func);
			UniWebView.PageFinishedDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UniWebView_PageFinishedDelegate_Event target = new UniWebView_PageFinishedDelegate_Event(func, self);
			UniWebView.PageFinishedDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}


	private bool Check_UniWebView_PageFinishedDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UniWebView.PageFinishedDelegate), L, pos);
	}

	private void Push_UniWebView_PageFinishedDelegate(IntPtr L, UniWebView.PageFinishedDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// PageErrorReceivedDelegate has the same (UniWebView, int, string) parameters as
	/// PageFinishedDelegate, yet it is a separate delegate type with its own wrapper class, check
	/// and push.
	/// </summary>
	public UniWebView.PageErrorReceivedDelegate UniWebView_PageErrorReceivedDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(UniWebView param0, System.Int32 param1, System.String param2)
			{
			};
		}

		if (flag == false)
		{
			UniWebView_PageErrorReceivedDelegate_Event target = new UniWebView_PageErrorReceivedDelegate_Event(func);
			UniWebView.PageErrorReceivedDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UniWebView_PageErrorReceivedDelegate_Event target = new UniWebView_PageErrorReceivedDelegate_Event(func, self);
			UniWebView.PageErrorReceivedDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}


	/// <summary>
	/// Only the exact PageErrorReceivedDelegate type is checked here; a PageFinishedDelegate with
	/// the same parameters is a different type.
	/// </summary>
	private bool Check_UniWebView_PageErrorReceivedDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UniWebView.PageErrorReceivedDelegate), L, pos);
	}

	private void Push_UniWebView_PageErrorReceivedDelegate(IntPtr L, UniWebView.PageErrorReceivedDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for PageProgressChangedDelegate, whose second parameter is a System.Single; a null
	/// func yields a delegate that ignores every value passed to it.
	/// </summary>
	public UniWebView.PageProgressChangedDelegate UniWebView_PageProgressChangedDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(UniWebView param0, System.Single param1)
			{
			};
		}

		if (flag == false)
		{
			UniWebView_PageProgressChangedDelegate_Event target = new UniWebView_PageProgressChangedDelegate_Event(func);
			UniWebView.PageProgressChangedDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UniWebView_PageProgressChangedDelegate_Event target = new UniWebView_PageProgressChangedDelegate_Event(func, self);
			UniWebView.PageProgressChangedDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}


	private bool Check_UniWebView_PageProgressChangedDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UniWebView.PageProgressChangedDelegate), L, pos);
	}

	private void Push_UniWebView_PageProgressChangedDelegate(IntPtr L, UniWebView.PageProgressChangedDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a UniWebView.MessageReceivedDelegate; its parameters match Action&lt;UniWebView,
	/// UniWebViewMessage&gt;, but the result is this named delegate type.
	/// </summary>
	public UniWebView.MessageReceivedDelegate UniWebView_MessageReceivedDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(UniWebView param0, UniWebViewMessage param1)
			{
			};
		}

		if (flag == false)
		{
			UniWebView_MessageReceivedDelegate_Event target = new UniWebView_MessageReceivedDelegate_Event(func);
			UniWebView.MessageReceivedDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UniWebView_MessageReceivedDelegate_Event target = new UniWebView_MessageReceivedDelegate_Event(func, self);
			UniWebView.MessageReceivedDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}


	private bool Check_UniWebView_MessageReceivedDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UniWebView.MessageReceivedDelegate), L, pos);
	}

	private void Push_UniWebView_MessageReceivedDelegate(IntPtr L, UniWebView.MessageReceivedDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Unlike the other delegates here, ShouldCloseDelegate returns a bool. With a null func the
	/// fallback returns default(bool), which is false, on every call.
	/// </summary>
	public UniWebView.ShouldCloseDelegate UniWebView_ShouldCloseDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(UniWebView param0)
			{
				// default(bool) is false, so this fallback returns false for every UniWebView
				// passed to it.
				return default(bool);
			};
		}

		if (flag == false)
		{
			UniWebView_ShouldCloseDelegate_Event target = new UniWebView_ShouldCloseDelegate_Event(func);
			UniWebView.ShouldCloseDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UniWebView_ShouldCloseDelegate_Event target = new UniWebView_ShouldCloseDelegate_Event(func, self);
			UniWebView.ShouldCloseDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}


	private bool Check_UniWebView_ShouldCloseDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UniWebView.ShouldCloseDelegate), L, pos);
	}

	private void Push_UniWebView_ShouldCloseDelegate(IntPtr L, UniWebView.ShouldCloseDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for OrientationChangedDelegate, whose second parameter is
	/// UnityEngine.ScreenOrientation; the null case returns a no-op of that shape.
	/// </summary>
	public UniWebView.OrientationChangedDelegate UniWebView_OrientationChangedDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(UniWebView param0, UnityEngine.ScreenOrientation param1)
			{
			};
		}

		if (flag == false)
		{
			UniWebView_OrientationChangedDelegate_Event target = new UniWebView_OrientationChangedDelegate_Event(func);
			UniWebView.OrientationChangedDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UniWebView_OrientationChangedDelegate_Event target = new UniWebView_OrientationChangedDelegate_Event(func, self);
			UniWebView.OrientationChangedDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}


	private bool Check_UniWebView_OrientationChangedDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UniWebView.OrientationChangedDelegate), L, pos);
	}

	private void Push_UniWebView_OrientationChangedDelegate(IntPtr L, UniWebView.OrientationChangedDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for the single-parameter OnWebContentProcessTerminatedDelegate; a null func gives a
	/// no-op taking only the UniWebView.
	/// </summary>
	public UniWebView.OnWebContentProcessTerminatedDelegate UniWebView_OnWebContentProcessTerminatedDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return delegate(UniWebView param0)
			{
			};
		}

		if (flag == false)
		{
			UniWebView_OnWebContentProcessTerminatedDelegate_Event target = new UniWebView_OnWebContentProcessTerminatedDelegate_Event(func);
			UniWebView.OnWebContentProcessTerminatedDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UniWebView_OnWebContentProcessTerminatedDelegate_Event target = new UniWebView_OnWebContentProcessTerminatedDelegate_Event(func, self);
			UniWebView.OnWebContentProcessTerminatedDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}


	/// <summary>
	/// Checks the value at pos against the OnWebContentProcessTerminatedDelegate type, returning
	/// TypeChecker.CheckDelegateType's result directly.
	/// </summary>
	private bool Check_UniWebView_OnWebContentProcessTerminatedDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UniWebView.OnWebContentProcessTerminatedDelegate), L, pos);
	}

	/// <summary>
	/// Like every Push_ method here, this forwards o straight to ToLua.Push and adds nothing.
	/// </summary>
	private void Push_UniWebView_OnWebContentProcessTerminatedDelegate(IntPtr L, UniWebView.OnWebContentProcessTerminatedDelegate o)
	{
		ToLua.Push(L, o);
	}
}
