using System;
using System.Collections.Generic;
using LuaInterface;

public partial class DelegateFactory
{
	public static Dictionary<Type, DelegateFactory.DelegateCreate> dict = new  Dictionary<Type, DelegateFactory.DelegateCreate>();
	static DelegateFactory factory = new DelegateFactory();

	class System_Action_Event : LuaDelegate
	{
		public System_Action_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self)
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

	class UnityEngine_Events_UnityAction_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func)
		{
		}

		public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self)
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

	class System_Predicate_int_Event : LuaDelegate
	{
		public System_Predicate_int_Event(LuaFunction func) : base(func)
		{
		}

		public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public bool Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			bool ___ret = func.CheckBoolean();
			func.EndPCall();
			return ___ret;
		}

		public bool CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			bool ___ret = func.CheckBoolean();
			func.EndPCall();
			return ___ret;
		}
	}

	class System_Action_int_Event : LuaDelegate
	{
		public System_Action_int_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self)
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

	class System_Action_int_int_Event : LuaDelegate
	{
		public System_Action_int_int_Event(LuaFunction func) : base(func)
		{
		}

		public System_Action_int_int_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public void Call(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}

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

	class System_Comparison_int_Event : LuaDelegate
	{
		public System_Comparison_int_Event(LuaFunction func) : base(func)
		{
		}

		public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self)
		{
		}

		public int Call(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ___ret = (int)func.CheckNumber();
			func.EndPCall();
			return ___ret;
		}

		public int CallWithSelf(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			int ___ret = (int)func.CheckNumber();
			func.EndPCall();
			return ___ret;
		}
	}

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

	public UniWebView.MultipleWindowOpenedDelegate UniWebView_MultipleWindowOpenedDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (param0, param1) =>
			{
			};
		}

		if (flag == false)
		{
			UniWebView_MultipleWindowOpenedDelegate_Event func_ = new UniWebView_MultipleWindowOpenedDelegate_Event(func);
			UniWebView.MultipleWindowOpenedDelegate ___d = new UniWebView.MultipleWindowOpenedDelegate(func_.Call);
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			UniWebView_MultipleWindowOpenedDelegate_Event func_ = new UniWebView_MultipleWindowOpenedDelegate_Event(func, self);
			UniWebView.MultipleWindowOpenedDelegate ___d = new UniWebView.MultipleWindowOpenedDelegate(func_.CallWithSelf);
			func_.method = ___d.Method;
			return ___d;
		}
	}

	bool Check_UniWebView_MultipleWindowOpenedDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UniWebView.MultipleWindowOpenedDelegate), L, pos);
	}

	void Push_UniWebView_MultipleWindowOpenedDelegate(IntPtr L, UniWebView.MultipleWindowOpenedDelegate o)
	{
		ToLua.Push(L, o);
	}

	public UniWebView.MultipleWindowClosedDelegate UniWebView_MultipleWindowClosedDelegate(LuaFunction func, LuaTable self, bool flag)
	{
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
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			UniWebView_MultipleWindowClosedDelegate_Event func_ = new UniWebView_MultipleWindowClosedDelegate_Event(func, self);
			UniWebView.MultipleWindowClosedDelegate ___d = new UniWebView.MultipleWindowClosedDelegate(func_.CallWithSelf);
			func_.method = ___d.Method;
			return ___d;
		}
	}

	bool Check_UniWebView_MultipleWindowClosedDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UniWebView.MultipleWindowClosedDelegate), L, pos);
	}

	void Push_UniWebView_MultipleWindowClosedDelegate(IntPtr L, UniWebView.MultipleWindowClosedDelegate o)
	{
		ToLua.Push(L, o);
	}

	public Action<UniWebViewNativeResultPayload> System_Action_UniWebViewNativeResultPayload(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (param0) =>
			{
			};
		}

		if (flag == false)
		{
			System_Action_UniWebViewNativeResultPayload_Event func_ = new System_Action_UniWebViewNativeResultPayload_Event(func);
			Action<UniWebViewNativeResultPayload> ___d = new Action<UniWebViewNativeResultPayload>(func_.Call);
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			System_Action_UniWebViewNativeResultPayload_Event func_ = new System_Action_UniWebViewNativeResultPayload_Event(func, self);
			Action<UniWebViewNativeResultPayload> ___d = new Action<UniWebViewNativeResultPayload>(func_.CallWithSelf);
			func_.method = ___d.Method;
			return ___d;
		}
	}

	bool Check_System_Action_UniWebViewNativeResultPayload(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<UniWebViewNativeResultPayload>), L, pos);
	}

	void Push_System_Action_UniWebViewNativeResultPayload(IntPtr L, Action<UniWebViewNativeResultPayload> o)
	{
		ToLua.Push(L, o);
	}

	public UniWebView.KeyCodeReceivedDelegate UniWebView_KeyCodeReceivedDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (param0, param1) =>
			{
			};
		}

		if (flag == false)
		{
			UniWebView_KeyCodeReceivedDelegate_Event func_ = new UniWebView_KeyCodeReceivedDelegate_Event(func);
			UniWebView.KeyCodeReceivedDelegate ___d = new UniWebView.KeyCodeReceivedDelegate(func_.Call);
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			UniWebView_KeyCodeReceivedDelegate_Event func_ = new UniWebView_KeyCodeReceivedDelegate_Event(func, self);
			UniWebView.KeyCodeReceivedDelegate ___d = new UniWebView.KeyCodeReceivedDelegate(func_.CallWithSelf);
			func_.method = ___d.Method;
			return ___d;
		}
	}

	bool Check_UniWebView_KeyCodeReceivedDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UniWebView.KeyCodeReceivedDelegate), L, pos);
	}

	void Push_UniWebView_KeyCodeReceivedDelegate(IntPtr L, UniWebView.KeyCodeReceivedDelegate o)
	{
		ToLua.Push(L, o);
	}

	public Action<float, string, DownloadState> System_Action_float_string_DownloadState(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (param0, param1, param2) =>
			{
			};
		}

		if (flag == false)
		{
			System_Action_float_string_DownloadState_Event func_ = new System_Action_float_string_DownloadState_Event(func);
			Action<float, string, DownloadState> ___d = new Action<float, string, DownloadState>(func_.Call);
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			System_Action_float_string_DownloadState_Event func_ = new System_Action_float_string_DownloadState_Event(func, self);
			Action<float, string, DownloadState> ___d = new Action<float, string, DownloadState>(func_.CallWithSelf);
			func_.method = ___d.Method;
			return ___d;
		}
	}

	bool Check_System_Action_float_string_DownloadState(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<float, string, DownloadState>), L, pos);
	}

	void Push_System_Action_float_string_DownloadState(IntPtr L, Action<float, string, DownloadState> o)
	{
		ToLua.Push(L, o);
	}

	public Action<string, DownloadState, int> System_Action_string_DownloadState_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (param0, param1, param2) =>
			{
			};
		}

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
			Action<string, DownloadState, int> ___d = new Action<string, DownloadState, int>(func_.CallWithSelf);
			func_.method = ___d.Method;
			return ___d;
		}
	}

	bool Check_System_Action_string_DownloadState_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<string, DownloadState, int>), L, pos);
	}

	void Push_System_Action_string_DownloadState_int(IntPtr L, Action<string, DownloadState, int> o)
	{
		ToLua.Push(L, o);
	}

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
			Action<string, DownloadState, System.Net.HttpStatusCode> ___d = new Action<string, DownloadState, System.Net.HttpStatusCode>(func_.Call);
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			System_Action_string_DownloadState_System_Net_HttpStatusCode_Event func_ = new System_Action_string_DownloadState_System_Net_HttpStatusCode_Event(func, self);
			Action<string, DownloadState, System.Net.HttpStatusCode> ___d = new Action<string, DownloadState, System.Net.HttpStatusCode>(func_.CallWithSelf);
			func_.method = ___d.Method;
			return ___d;
		}
	}

	bool Check_System_Action_string_DownloadState_System_Net_HttpStatusCode(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<string, DownloadState, System.Net.HttpStatusCode>), L, pos);
	}

	void Push_System_Action_string_DownloadState_System_Net_HttpStatusCode(IntPtr L, Action<string, DownloadState, System.Net.HttpStatusCode> o)
	{
		ToLua.Push(L, o);
	}

	public Action<HOT_UPDATE_STATE, float> System_Action_HOT_UPDATE_STATE_float(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (param0, param1) =>
			{
			};
		}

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
			func_.method = ___d.Method;
			return ___d;
		}
	}

	bool Check_System_Action_HOT_UPDATE_STATE_float(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<HOT_UPDATE_STATE, float>), L, pos);
	}

	void Push_System_Action_HOT_UPDATE_STATE_float(IntPtr L, Action<HOT_UPDATE_STATE, float> o)
	{
		ToLua.Push(L, o);
	}

	public Action<int, DownloadState, List<DownUnit>> System_Action_int_DownloadState_System_Collections_Generic_List_DownUnit(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (param0, param1, param2) =>
			{
			};
		}

		if (flag == false)
		{
			System_Action_int_DownloadState_System_Collections_Generic_List_DownUnit_Event func_ = new System_Action_int_DownloadState_System_Collections_Generic_List_DownUnit_Event(func);
			Action<int, DownloadState, List<DownUnit>> ___d = new Action<int, DownloadState, List<DownUnit>>(func_.Call);
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			System_Action_int_DownloadState_System_Collections_Generic_List_DownUnit_Event func_ = new System_Action_int_DownloadState_System_Collections_Generic_List_DownUnit_Event(func, self);
			Action<int, DownloadState, List<DownUnit>> ___d = new Action<int, DownloadState, List<DownUnit>>(func_.CallWithSelf);
			func_.method = ___d.Method;
			return ___d;
		}
	}

	bool Check_System_Action_int_DownloadState_System_Collections_Generic_List_DownUnit(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<int, DownloadState, List<DownUnit>>), L, pos);
	}

	void Push_System_Action_int_DownloadState_System_Collections_Generic_List_DownUnit(IntPtr L, Action<int, DownloadState, List<DownUnit>> o)
	{
		ToLua.Push(L, o);
	}

	public Spine.Unity.UpdateBonesDelegate Spine_Unity_UpdateBonesDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (param0) =>
			{
			};
		}

		if (flag == false)
		{
			Spine_Unity_UpdateBonesDelegate_Event func_ = new Spine_Unity_UpdateBonesDelegate_Event(func);
			Spine.Unity.UpdateBonesDelegate ___d = new Spine.Unity.UpdateBonesDelegate(func_.Call);
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			Spine_Unity_UpdateBonesDelegate_Event func_ = new Spine_Unity_UpdateBonesDelegate_Event(func, self);
			Spine.Unity.UpdateBonesDelegate ___d = new Spine.Unity.UpdateBonesDelegate(func_.CallWithSelf);
			func_.method = ___d.Method;
			return ___d;
		}
	}

	bool Check_Spine_Unity_UpdateBonesDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.Unity.UpdateBonesDelegate), L, pos);
	}

	void Push_Spine_Unity_UpdateBonesDelegate(IntPtr L, Spine.Unity.UpdateBonesDelegate o)
	{
		ToLua.Push(L, o);
	}

	public Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (param0) =>
			{
			};
		}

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
			Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate ___d = new Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate(func_.CallWithSelf);
			func_.method = ___d.Method;
			return ___d;
		}
	}

	bool Check_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), L, pos);
	}

	void Push_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate o)
	{
		ToLua.Push(L, o);
	}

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
			Spine.Unity.MeshGeneratorDelegate ___d = new Spine.Unity.MeshGeneratorDelegate(func_.Call);
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			Spine_Unity_MeshGeneratorDelegate_Event func_ = new Spine_Unity_MeshGeneratorDelegate_Event(func, self);
			Spine.Unity.MeshGeneratorDelegate ___d = new Spine.Unity.MeshGeneratorDelegate(func_.CallWithSelf);
			func_.method = ___d.Method;
			return ___d;
		}
	}

	bool Check_Spine_Unity_MeshGeneratorDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.Unity.MeshGeneratorDelegate), L, pos);
	}

	void Push_Spine_Unity_MeshGeneratorDelegate(IntPtr L, Spine.Unity.MeshGeneratorDelegate o)
	{
		ToLua.Push(L, o);
	}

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
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			Spine_Unity_SkeletonRenderer_InstructionDelegate_Event func_ = new Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func, self);
			Spine.Unity.SkeletonRenderer.InstructionDelegate ___d = new Spine.Unity.SkeletonRenderer.InstructionDelegate(func_.CallWithSelf);
			func_.method = ___d.Method;
			return ___d;
		}
	}

	bool Check_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), L, pos);
	}

	void Push_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.InstructionDelegate o)
	{
		ToLua.Push(L, o);
	}

	public Spine.AnimationState.TrackEntryDelegate Spine_AnimationState_TrackEntryDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (param0) =>
			{
			};
		}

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
			Spine.AnimationState.TrackEntryDelegate ___d = new Spine.AnimationState.TrackEntryDelegate(func_.CallWithSelf);
			func_.method = ___d.Method;
			return ___d;
		}
	}

	bool Check_Spine_AnimationState_TrackEntryDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryDelegate), L, pos);
	}

	void Push_Spine_AnimationState_TrackEntryDelegate(IntPtr L, Spine.AnimationState.TrackEntryDelegate o)
	{
		ToLua.Push(L, o);
	}

	public Spine.AnimationState.TrackEntryEventDelegate Spine_AnimationState_TrackEntryEventDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (param0, param1) =>
			{
			};
		}

		if (flag == false)
		{
			Spine_AnimationState_TrackEntryEventDelegate_Event func_ = new Spine_AnimationState_TrackEntryEventDelegate_Event(func);
			Spine.AnimationState.TrackEntryEventDelegate ___d = new Spine.AnimationState.TrackEntryEventDelegate(func_.Call);
			func_.method = ___d.Method;
			return ___d;
		}
		else
		{
			Spine_AnimationState_TrackEntryEventDelegate_Event func_ = new Spine_AnimationState_TrackEntryEventDelegate_Event(func, self);
			Spine.AnimationState.TrackEntryEventDelegate ___d = new Spine.AnimationState.TrackEntryEventDelegate(func_.CallWithSelf);
			func_.method = ___d.Method;
			return ___d;
		}
	}

	bool Check_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryEventDelegate), L, pos);
	}

	void Push_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, Spine.AnimationState.TrackEntryEventDelegate o)
	{
		ToLua.Push(L, o);
	}
}
