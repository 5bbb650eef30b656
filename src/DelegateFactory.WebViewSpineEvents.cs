/*
 * Wraps Lua functions so they can serve as C# callbacks for web view events, download and
 * hot-update progress, and Spine skeleton and animation events. Each nested class derives from
 * LuaDelegate and uses its inherited func field, plus the inherited self table when it was built
 * with the two-argument constructor. Call and CallWithSelf follow one fixed sequence: BeginPCall,
 * push each argument in parameter order, PCall, then EndPCall. CallWithSelf pushes the table
 * before the arguments, so the Lua side receives it first. Only the should-close wrapper reads a
 * value back: a boolean taken after PCall and before EndPCall.
 */
using System;
using System.Collections.Generic;

using LuaInterface;

public partial class DelegateFactory {
    /// <summary>
    /// Signature for a factory that builds a System.Delegate from a Lua function, an optional Lua
    /// table and a bool. The flag's meaning is set by each method bound to this signature, not by
    /// the delegate type.
    /// </summary>
    public delegate System.Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);
    /// <summary>
    /// Adapts a Lua function to a callback taking a web view, an int and a string. The two
    /// constructors differ only in whether a table reaches the base, and that table is what
    /// CallWithSelf pushes.
    /// </summary>
    private class System_Action_UniWebView_int_string_Event : LuaDelegate {
        public System_Action_UniWebView_int_string_Event(LuaFunction func) : base(func) {
        }
        public System_Action_UniWebView_int_string_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// Pushes the web view, the int and the string in declaration order, so the Lua function
        /// sees them as its first, second and third parameters.
        /// </summary>
        public void Call(UniWebView param0, int param1, System.String param2 ) {
            func.BeginPCall();
            // The cast to UnityEngine.Object makes the compiler pick the Push overload for engine
            // objects for the web view argument.
            func.Push((UnityEngine.Object)param0);
            func.Push(param1);
            func.Push(param2);
            // PCall invokes the function with everything pushed since BeginPCall. EndPCall then
            // closes that bracket, and each method in this file pairs one BeginPCall with one
            // EndPCall.
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Same as Call, but the table goes first. A Lua method written with colon syntax gets it
        /// as self, and the web view, int and string shift to positions two to four.
        /// </summary>
        public void CallWithSelf(UniWebView param0, int param1, System.String param2 ) {
            func.BeginPCall();
            // Casting to LuaBaseRef selects the overload for Lua references, so the table is
            // pushed as a reference rather than through the general object path.
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((UnityEngine.Object)param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Callback with a web view and a string. The Lua function's return value, if any, is not read.
    /// </summary>
    private class UniWebView_PageStartedDelegate_Event : LuaDelegate {
        public UniWebView_PageStartedDelegate_Event(LuaFunction func) : base(func) {
        }
        public UniWebView_PageStartedDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        public void Call(UniWebView param0, System.String param1 ) {
            func.BeginPCall();
            func.Push((UnityEngine.Object)param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(UniWebView param0, System.String param1 ) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((UnityEngine.Object)param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Same argument shape as the int-and-string wrapper above: web view, then int, then string,
    /// pushed in that order.
    /// </summary>
    private class UniWebView_PageFinishedDelegate_Event : LuaDelegate {
        public UniWebView_PageFinishedDelegate_Event(LuaFunction func) : base(func) {
        }
        public UniWebView_PageFinishedDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        public void Call(UniWebView param0, int param1, System.String param2 ) {
            func.BeginPCall();
            func.Push((UnityEngine.Object)param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(UniWebView param0, int param1, System.String param2 ) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((UnityEngine.Object)param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Error callback with a web view, an int and a string. It uses the same push order as the
    /// page-finished wrapper, so a Lua handler written for one can accept the other's arguments.
    /// </summary>
    private class UniWebView_PageErrorReceivedDelegate_Event : LuaDelegate {
        public UniWebView_PageErrorReceivedDelegate_Event(LuaFunction func) : base(func) {
        }
        public UniWebView_PageErrorReceivedDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        public void Call(UniWebView param0, int param1, System.String param2 ) {
            func.BeginPCall();
            func.Push((UnityEngine.Object)param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(UniWebView param0, int param1, System.String param2 ) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((UnityEngine.Object)param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Callback with a web view and a float progress value.
    /// </summary>
    private class UniWebView_PageProgressChangedDelegate_Event : LuaDelegate {
        public UniWebView_PageProgressChangedDelegate_Event(LuaFunction func) : base(func) {
        }
        public UniWebView_PageProgressChangedDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// The float goes through the plain Push overload chosen by its static type. Only the web
        /// view needs an explicit cast to steer overload resolution.
        /// </summary>
        public void Call(UniWebView param0, float param1 ) {
            func.BeginPCall();
            func.Push((UnityEngine.Object)param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(UniWebView param0, float param1 ) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((UnityEngine.Object)param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Callback with a web view and a UniWebViewMessage.
    /// </summary>
    private class UniWebView_MessageReceivedDelegate_Event : LuaDelegate {
        public UniWebView_MessageReceivedDelegate_Event(LuaFunction func) : base(func) {
        }
        public UniWebView_MessageReceivedDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        public void Call(UniWebView param0, UniWebViewMessage param1 ) {
            func.BeginPCall();
            func.Push((UnityEngine.Object)param0);
            // The message takes the generic PushValue<UniWebViewMessage> path, fixed to this exact
            // type, instead of the UnityEngine.Object cast used for the web view.
            func.PushValue<UniWebViewMessage>(param1);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(UniWebView param0, UniWebViewMessage param1 ) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((UnityEngine.Object)param0);
            func.PushValue<UniWebViewMessage>(param1);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// The only wrapper here that returns a value. The Lua function's result becomes the bool that
    /// the C# side receives from the delegate.
    /// </summary>
    private class UniWebView_ShouldCloseDelegate_Event : LuaDelegate {
        public UniWebView_ShouldCloseDelegate_Event(LuaFunction func) : base(func) {
        }
        public UniWebView_ShouldCloseDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// Sequence: push the web view, call, read one boolean, then end the call and return it.
        /// The read must stay between PCall and EndPCall, while the bracket opened by BeginPCall is
        /// still active.
        /// </summary>
        public bool Call(UniWebView param0 ) {
            func.BeginPCall();
            func.Push((UnityEngine.Object)param0);
            func.PCall();
            // The result is read as a boolean into a local so it survives EndPCall and can be
            // returned afterwards.
            bool __gen_ret = func.CheckBoolean();
            func.EndPCall();
            return __gen_ret;
        }
        /// <summary>
        /// With self pushed first, the Lua method's boolean return still becomes the result,
        /// exactly as in Call.
        /// </summary>
        public bool CallWithSelf(UniWebView param0 ) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((UnityEngine.Object)param0);
            func.PCall();
            bool __gen_ret = func.CheckBoolean();
            func.EndPCall();
            return __gen_ret;
        }
    }
    /// <summary>
    /// Callback with a web view and a ScreenOrientation value.
    /// </summary>
    private class UniWebView_OrientationChangedDelegate_Event : LuaDelegate {
        public UniWebView_OrientationChangedDelegate_Event(LuaFunction func) : base(func) {
        }
        public UniWebView_OrientationChangedDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        public void Call(UniWebView param0, UnityEngine.ScreenOrientation param1 ) {
            func.BeginPCall();
            func.Push((UnityEngine.Object)param0);
            // Casting the ScreenOrientation to System.Enum boxes it and selects the Enum overload
            // of Push. DownloadState, HttpStatusCode and HOT_UPDATE_STATE follow the same pattern
            // below.
            func.Push((System.Enum)param1);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(UniWebView param0, UnityEngine.ScreenOrientation param1 ) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((UnityEngine.Object)param0);
            func.Push((System.Enum)param1);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Callback whose only argument is the web view. CallWithSelf therefore passes exactly two
    /// values: the table, then the web view.
    /// </summary>
    private class UniWebView_OnWebContentProcessTerminatedDelegate_Event : LuaDelegate {
        public UniWebView_OnWebContentProcessTerminatedDelegate_Event(LuaFunction func) : base(func) {
        }
        public UniWebView_OnWebContentProcessTerminatedDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        public void Call(UniWebView param0 ) {
            func.BeginPCall();
            func.Push((UnityEngine.Object)param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(UniWebView param0 ) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((UnityEngine.Object)param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Callback with a web view and a string, with the same shape as the page-started wrapper.
    /// </summary>
    private class UniWebView_MultipleWindowOpenedDelegate_Event : LuaDelegate {
        public UniWebView_MultipleWindowOpenedDelegate_Event(LuaFunction func) : base(func) {
        }
        public UniWebView_MultipleWindowOpenedDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        public void Call(UniWebView param0, System.String param1 ) {
            func.BeginPCall();
            func.Push((UnityEngine.Object)param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(UniWebView param0, System.String param1 ) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((UnityEngine.Object)param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Callback with a web view and a string, mirroring the window-opened wrapper in argument
    /// order.
    /// </summary>
    private class UniWebView_MultipleWindowClosedDelegate_Event : LuaDelegate {
        public UniWebView_MultipleWindowClosedDelegate_Event(LuaFunction func) : base(func) {
        }
        public UniWebView_MultipleWindowClosedDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        public void Call(UniWebView param0, System.String param1 ) {
            func.BeginPCall();
            func.Push((UnityEngine.Object)param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(UniWebView param0, System.String param1 ) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((UnityEngine.Object)param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Callback with a single native result payload and no web view argument.
    /// </summary>
    private class System_Action_UniWebViewNativeResultPayload_Event : LuaDelegate {
        public System_Action_UniWebViewNativeResultPayload_Event(LuaFunction func) : base(func) {
        }
        public System_Action_UniWebViewNativeResultPayload_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        public void Call(UniWebViewNativeResultPayload param0 ) {
            func.BeginPCall();
            // The payload goes through PushObject, the general object path. Unlike the web view,
            // it is not cast to UnityEngine.Object first.
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(UniWebViewNativeResultPayload param0 ) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Callback with a web view and an int key code. The int is pushed unchanged after the web
    /// view.
    /// </summary>
    private class UniWebView_KeyCodeReceivedDelegate_Event : LuaDelegate {
        public UniWebView_KeyCodeReceivedDelegate_Event(LuaFunction func) : base(func) {
        }
        public UniWebView_KeyCodeReceivedDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        public void Call(UniWebView param0, int param1 ) {
            func.BeginPCall();
            func.Push((UnityEngine.Object)param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(UniWebView param0, int param1 ) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((UnityEngine.Object)param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Download progress callback with a float, a string and a DownloadState, pushed in that order.
    /// </summary>
    private class System_Action_float_string_DownloadState_Event : LuaDelegate {
        public System_Action_float_string_DownloadState_Event(LuaFunction func) : base(func) {
        }
        public System_Action_float_string_DownloadState_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        public void Call(float param0, System.String param1, DownloadState param2 ) {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            // The DownloadState is boxed by the System.Enum cast. Without the cast, overload
            // resolution would see the concrete enum type instead.
            func.Push((System.Enum)param2);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(float param0, System.String param1, DownloadState param2 ) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.Push((System.Enum)param2);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Callback with a string, a DownloadState and an int. The enum sits in the middle, so a Lua
    /// handler reads the state as its second parameter, or its third with self.
    /// </summary>
    private class System_Action_string_DownloadState_int_Event : LuaDelegate {
        public System_Action_string_DownloadState_int_Event(LuaFunction func) : base(func) {
        }
        public System_Action_string_DownloadState_int_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        public void Call(System.String param0, DownloadState param1, int param2 ) {
            func.BeginPCall();
            func.Push(param0);
            func.Push((System.Enum)param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(System.String param0, DownloadState param1, int param2 ) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.Push((System.Enum)param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Callback with a string, a DownloadState and an HttpStatusCode, where both enums take the
    /// System.Enum cast.
    /// </summary>
    private class System_Action_string_DownloadState_System_Net_HttpStatusCode_Event : LuaDelegate {
        public System_Action_string_DownloadState_System_Net_HttpStatusCode_Event(LuaFunction func) : base(func) {
        }
        public System_Action_string_DownloadState_System_Net_HttpStatusCode_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        public void Call(System.String param0, DownloadState param1, System.Net.HttpStatusCode param2 ) {
            func.BeginPCall();
            func.Push(param0);
            func.Push((System.Enum)param1);
            // HttpStatusCode is a System.Net enum. For example, a 404 response reaches Push as the
            // boxed enum value NotFound, not as the int 404.
            func.Push((System.Enum)param2);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(System.String param0, DownloadState param1, System.Net.HttpStatusCode param2 ) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.Push((System.Enum)param1);
            func.Push((System.Enum)param2);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Hot-update progress callback with a HOT_UPDATE_STATE value followed by a float.
    /// </summary>
    private class System_Action_HOT_UPDATE_STATE_float_Event : LuaDelegate {
        public System_Action_HOT_UPDATE_STATE_float_Event(LuaFunction func) : base(func) {
        }
        public System_Action_HOT_UPDATE_STATE_float_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        public void Call(HOT_UPDATE_STATE param0, float param1 ) {
            func.BeginPCall();
            // The state is boxed through the System.Enum cast so the Enum overload of Push handles
            // it.
            func.Push((System.Enum)param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HOT_UPDATE_STATE param0, float param1 ) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((System.Enum)param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Callback with an int, a DownloadState and a List&lt;DownUnit&gt;.
    /// </summary>
    private class System_Action_int_DownloadState_System_Collections_Generic_List_DownUnit_Event : LuaDelegate {
        public System_Action_int_DownloadState_System_Collections_Generic_List_DownUnit_Event(LuaFunction func) : base(func) {
        }
        public System_Action_int_DownloadState_System_Collections_Generic_List_DownUnit_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        public void Call(int param0, DownloadState param1, System.Collections.Generic.List<DownUnit> param2 ) {
            func.BeginPCall();
            func.Push(param0);
            func.Push((System.Enum)param1);
            // The list goes through PushSealed<List<DownUnit>>, a generic overload fixed to this
            // exact list type. The whole list is handed over as one argument, even when it is
            // empty, rather than spread into separate values.
            func.PushSealed<System.Collections.Generic.List<DownUnit>>(param2);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(int param0, DownloadState param1, System.Collections.Generic.List<DownUnit> param2 ) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.Push((System.Enum)param1);
            func.PushSealed<System.Collections.Generic.List<DownUnit>>(param2);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Spine bone-update callback whose single argument is typed as the ISkeletonAnimation
    /// interface.
    /// </summary>
    private class Spine_Unity_UpdateBonesDelegate_Event : LuaDelegate {
        public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func) : base(func) {
        }
        public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        public void Call(Spine.Unity.ISkeletonAnimation param0 ) {
            func.BeginPCall();
            // Because the parameter's static type is an interface, it is pushed with PushObject
            // rather than the UnityEngine.Object cast used for concrete engine types.
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(Spine.Unity.ISkeletonAnimation param0 ) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Callback with a SkeletonRenderer.
    /// </summary>
    private class Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event : LuaDelegate {
        public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func) : base(func) {
        }
        public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        public void Call(Spine.Unity.SkeletonRenderer param0 ) {
            func.BeginPCall();
            // The cast compiles, so SkeletonRenderer derives from UnityEngine.Object and takes
            // that overload, unlike the interface-typed bone callback above.
            func.Push((UnityEngine.Object)param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(Spine.Unity.SkeletonRenderer param0 ) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((UnityEngine.Object)param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Callback with a MeshGeneratorBuffers argument.
    /// </summary>
    private class Spine_Unity_MeshGeneratorDelegate_Event : LuaDelegate {
        public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func) : base(func) {
        }
        public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        public void Call(Spine.Unity.MeshGeneratorBuffers param0 ) {
            func.BeginPCall();
            // MeshGeneratorBuffers uses the generic PushValue path fixed to its exact type, as the
            // UniWebViewMessage argument does.
            func.PushValue<Spine.Unity.MeshGeneratorBuffers>(param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(Spine.Unity.MeshGeneratorBuffers param0 ) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushValue<Spine.Unity.MeshGeneratorBuffers>(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Callback with a SkeletonRendererInstruction, pushed through the general PushObject path.
    /// </summary>
    private class Spine_Unity_SkeletonRenderer_InstructionDelegate_Event : LuaDelegate {
        public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func) : base(func) {
        }
        public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        public void Call(Spine.Unity.SkeletonRendererInstruction param0 ) {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(Spine.Unity.SkeletonRendererInstruction param0 ) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Animation-state callback with one TrackEntry. CallWithSelf passes the table first and the
    /// track entry second.
    /// </summary>
    private class Spine_AnimationState_TrackEntryDelegate_Event : LuaDelegate {
        public Spine_AnimationState_TrackEntryDelegate_Event(LuaFunction func) : base(func) {
        }
        public Spine_AnimationState_TrackEntryDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        public void Call(Spine.TrackEntry param0 ) {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(Spine.TrackEntry param0 ) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Animation-state event callback with a TrackEntry and a Spine Event.
    /// </summary>
    private class Spine_AnimationState_TrackEntryEventDelegate_Event : LuaDelegate {
        public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaFunction func) : base(func) {
        }
        public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// Order is track entry, then event, both through PushObject. CallWithSelf shifts both one
        /// position right after the table.
        /// </summary>
        public void Call(Spine.TrackEntry param0, Spine.Event param1 ) {
            func.BeginPCall();
            func.PushObject(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(Spine.TrackEntry param0, Spine.Event param1 ) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }
    }
}
