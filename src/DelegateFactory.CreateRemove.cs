public partial class DelegateFactory {
    /// <summary>
    /// Turns a Lua function into a delegate of type t. A wrapper already recorded for func is
    /// reused; otherwise a new one is built and recorded. The factory comes from dict, keyed by
    /// delegate type. A null func gives the factory's do-nothing delegate.
    /// </summary>
    public static System.Delegate CreateDelegate(System.Type t,LuaInterface.LuaFunction func = null)
            {
                DelegateFactory.DelegateCreate createDelegate;

                // An unregistered delegate type is an error, not a null result. So every delegate
                // type that Lua can pass in must have a factory entry in dict.
                if (!dict.TryGetValue(t, out createDelegate))
                    throw new LuaInterface.LuaException(string.Format("Delegate {0} not register", LuaInterface.LuaMisc.GetTypeName(t)));

                // With a non-null func, the delegate is tied to the Lua state that owns the
                // function. That state also keeps the func-to-wrapper record used below.
                if (func != null)
                {
                    LuaInterface.LuaState l

     = func.GetLuaState();
                    // Asks the state for a LuaDelegate already made for this func without a self
                    // table. This avoids making a second wrapper for the same Lua function.
                    var target = l.GetLuaDelegate(func);

                    // A new delegate of type t is bound to the existing wrapper and its stored
                    // method. The per-type factories below set that stored method to the
                    // MethodInfo of Call or CallWithSelf, so the rebuilt delegate calls into Lua
                    // the same way as the first one did.
                    if (target != null)
                        return System.Delegate.CreateDelegate(t, target, target.method);

                    // Passing flag false makes the factory bind the wrapper's Call method, which
                    // calls the Lua function without a self argument.
                    System.Delegate d = createDelegate(func, null, false);
                    // The wrapper the factory built is the delegate's Target. It is read back here
                    // so it can be recorded against func.
                    target = d.Target as LuaInterface.LuaDelegate;
                    // Records the wrapper so the next CreateDelegate for the same func takes the
                    // reuse branch above.
                    l.AddLuaDelegate(target, func);
                    return d;
                }

                // With no function, every factory below returns a lambda that does nothing and
                // returns the default of its result type. For example, the Predicate<int> factory
                // gives a predicate that always returns false.
                return createDelegate(null, null, false);
            }
    /// <summary>
    /// Same flow as the overload above, but the lookup and the record are keyed by both func and
    /// self. Delegates are built with flag true, so the Lua function is called with self as its
    /// receiver.
    /// </summary>
    public static System.Delegate CreateDelegate(System.Type t, LuaInterface.LuaFunction
     func, LuaInterface.LuaTable self)
            {
                DelegateFactory.DelegateCreate createDelegate;

                if (!dict.TryGetValue(t, out createDelegate))
                    throw new LuaInterface.LuaException(string.Format("Delegate {0} not register", LuaInterface.LuaMisc.GetTypeName(t)));

                if (func != null)
                {
                    LuaInterface.LuaState l
     = func.GetLuaState();
                    // The lookup pairs func with self. The same function bound to two different
                    // tables therefore gets two separate wrappers.
                    var target = l.GetLuaDelegate(func, self);

                    if (target != null)
                        return System.Delegate.CreateDelegate(t, target, target.method);

                    // Flag true makes the factory bind CallWithSelf on a wrapper built with both
                    // func and self.
                    System.Delegate d = createDelegate(func, self, true);
                    target = d.Target as LuaInterface.LuaDelegate;
                    // Stores the wrapper under the func and self pair, matching the lookup key
                    // above.
                    l.AddLuaDelegate(target, func, self);
                    return d;
                }

                // Flag is true here, but each factory checks for a null func before it reads the
                // flag. So the result is the same do-nothing delegate as in the other overload.
                return createDelegate(null, null, true);
            }
    /// <summary>
    /// Takes out of obj the first invocation-list entry whose Lua wrapper holds func. Neither obj
    /// nor func may be null, because both are dereferenced before any check.
    /// </summary>
    public static System.Delegate RemoveDelegate(System.Delegate obj,LuaInterface.LuaFunction func)
            {
                LuaInterface.LuaState l
     = func.GetLuaState();
                // The invocation list is scanned one entry at a time. This is because obj may
                // combine several handlers, and only the Lua-backed ones have a func to compare.
                System.Delegate[] ds = obj.GetInvocationList();

                for (int i = 0; i < ds.Length; i++)
                {
                    var dt = ds[i].Target as LuaInterface.LuaDelegate;

                    // Entries whose target is not a LuaDelegate are skipped. The match is on the
                    // wrapped function only, so an entry bound with any self table also matches.
                    if (dt != null && dt.func == func)
                    {
                        // Delegate.Remove returns a new combined delegate, or null when the
                        // removed entry was the only one. The caller must store the returned
                        // value.
                        obj = System.Delegate.Remove(obj, ds[i]);
                        // Only the function is passed to DelayDispose. The self table of the
                        // matched wrapper is not handed over here, unlike in the overload below.
                        l.DelayDispose(dt.func);
                        // The loop stops after the first match. If the same func was added twice,
                        // one call removes only one copy.
                        break;
                    }
                }

                return obj;
            }
    /// <summary>
    /// Removes dg from obj. When dg wraps a Lua function, the entry is found by wrapper identity
    /// and not by delegate equality.
    /// </summary>
    public static System.Delegate RemoveDelegate(System.Delegate obj,System.Delegate dg)
            {
                LuaInterface.LuaDelegate target = dg.Target as LuaInterface.LuaDelegate;

                // A delegate that is not Lua-backed has nothing to dispose, so the standard
                // removal is enough.
                if (target == null)
                {
                    obj = System.Delegate.Remove(obj, dg);
                    return obj;
                }

                // The state comes from the wrapper's own function, so dg's target must hold a
                // non-null func.
                LuaInterface.LuaState l = target.func.GetLuaState();
                System.Delegate[] ds = obj.GetInvocationList();

                for (int i = 0; i < ds.Length; i++)
                {
                    var dt = ds[i].Target as LuaInterface.LuaDelegate;

                    // Comparing the wrapper objects still matches when dg was rebuilt by
                    // CreateDelegate from the cached wrapper. In that case the delegate instance
                    // is different but the target is the same.
                    if (dt != null && dt == target)
                    {
                        obj = System.Delegate.Remove(obj, ds[i]);
                        // Both the function and the self table of the removed wrapper are passed
                        // to DelayDispose.
                        l.DelayDispose(dt.func);
                        l.DelayDispose(dt.self);
                        break;
                    }
                }

                return obj;
            }
    /// <summary>
    /// Factory for System.Action, in the shape every factory below follows. A null func gives a
    /// no-op. Flag false wraps func alone and binds Call; flag true wraps func and self and binds
    /// CallWithSelf. Next to it are Check_, which asks TypeChecker whether the Lua value at stack
    /// index pos fits the delegate type, and Push_, which pushes a delegate of that type onto the
    /// Lua stack at L.
    /// </summary>
    public System.Action
     System_Action(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
    {
 // A null func gives an empty action.
 if(func==null)return ()
     =>{};System.Action a;if(!flag){var f=new System_Action_Event(func) ;
 // Storing the bound method's MethodInfo on the wrapper lets CreateDelegate rebuild a delegate of
 // the same type from the cached wrapper. Without it that path would have no method to bind.
 a=f.Call;f.method=a.Method;return a;}else{var f=new System_Action_Event
    (func,self) ;a=f.CallWithSelf;f.method=a.Method;return a;}}bool Check_System_Action
          (System.IntPtr L,int pos){return LuaInterface.TypeChecker.
     CheckDelegateType(typeof(System.Action),L,pos);}void Push_System_Action(System.IntPtr L,
        System.Action o){LuaInterface.ToLua.Push(L,o);}
    /// <summary>
    /// Factory, type check and push for UnityAction; a null func gives an empty action.
    /// </summary>
    public UnityEngine.Events.UnityAction
     UnityEngine_Events_UnityAction(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
    {
 if(func==null)return ()
     =>{};UnityEngine.Events.UnityAction a;if(!flag){var f=new UnityEngine_Events_UnityAction_Event(func) ;
 a=f.Call;f.method=a.Method;return a;}else{var f=new UnityEngine_Events_UnityAction_Event
    (func,self) ;a=f.CallWithSelf;f.method=a.Method;return a;}}bool Check_UnityEngine_Events_UnityAction
          (System.IntPtr L,int pos){return LuaInterface.TypeChecker.
     CheckDelegateType(typeof(UnityEngine.Events.UnityAction),L,pos);}void Push_UnityEngine_Events_UnityAction(System.IntPtr L,
        UnityEngine.Events.UnityAction o){LuaInterface.ToLua.Push(L,o);}
    /// <summary>
    /// Factory, type check and push for Predicate&lt;int&gt;.
    /// </summary>
    public System.Predicate<int>
     System_Predicate_int(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
    {
 // A null func gives a predicate that answers false for every int.
 if(func==null)return (int param0)
     =>{return false;};System.Predicate<int> a;if(!flag){var f=new System_Predicate_int_Event(func) ;
 a=f.Call;f.method=a.Method;return a;}else{var f=new System_Predicate_int_Event
    (func,self) ;a=f.CallWithSelf;f.method=a.Method;return a;}}bool Check_System_Predicate_int
          (System.IntPtr L,int pos){return LuaInterface.TypeChecker.
     CheckDelegateType(typeof(System.Predicate<int>),L,pos);}void Push_System_Predicate_int(System.IntPtr L,
        System.Predicate<int> o){LuaInterface.ToLua.Push(L,o);}
    /// <summary>
    /// Factory, type check and push for Action&lt;int&gt;; a null func gives an action that ignores
    /// its argument.
    /// </summary>
    public
     System.Action<int> System_Action_int(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
    {
 if(func==null)return (int param0)
     =>{};System.Action<int> a;if(!flag){var f=new System_Action_int_Event(func) ;
 a=f.Call;f.method=a.Method;return a;}else{var f=new System_Action_int_Event
    (func,self) ;a=f.CallWithSelf;f.method=a.Method;return a;}}bool Check_System_Action_int
          (System.IntPtr L,int pos){return LuaInterface.TypeChecker.
     CheckDelegateType(typeof(System.Action<int>),L,pos);}void Push_System_Action_int(System.IntPtr L,
        System.Action<int> o){LuaInterface.ToLua.Push(L,o);}
    /// <summary>
    /// Factory, type check and push for Action&lt;int,int&gt;; a null func gives an action that
    /// ignores both arguments.
    /// </summary>
    public
     System.Action<int,int> System_Action_int_int(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
    {
 if(func==null)return (int param0, int param1)
     =>{};System.Action<int,int> a;if(!flag){var f=new System_Action_int_int_Event(func) ;
 a=f.Call;f.method=a.Method;return a;}else{var f=new System_Action_int_int_Event
    (func,self) ;a=f.CallWithSelf;f.method=a.Method;return a;}}bool Check_System_Action_int_int
          (System.IntPtr L,int pos){return LuaInterface.TypeChecker.
     CheckDelegateType(typeof(System.Action<int,int>),L,pos);}void Push_System_Action_int_int(System.IntPtr L,
        System.Action<int,int> o){LuaInterface.ToLua.Push(L,o);}
    /// <summary>
    /// Factory, type check and push for Comparison&lt;int&gt;.
    /// </summary>
    public
     System.Comparison<int> System_Comparison_int(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
    {
 // A null func gives a comparison that returns 0 for every pair. With it every pair compares
 // equal, so for example comparing 3 with 7 gives 0.
 if(func==null)return (int param0, int param1)
     =>{return 0;};System.Comparison<int> a;if(!flag){var f=new System_Comparison_int_Event(func) ;
 a=f.Call;f.method=a.Method;return a;}else{var f=new System_Comparison_int_Event
    (func,self) ;a=f.CallWithSelf;f.method=a.Method;return a;}}bool Check_System_Comparison_int
          (System.IntPtr L,int pos){return LuaInterface.TypeChecker.
     CheckDelegateType(typeof(System.Comparison<int>),L,pos);}void Push_System_Comparison_int(System.IntPtr L,
        System.Comparison<int> o){LuaInterface.ToLua.Push(L,o);}
    /// <summary>
    /// Factory, type check and push for Action taking PointerEventData; a null func gives an action
    /// that ignores the event data.
    /// </summary>
    public
     System.Action<UnityEngine.EventSystems.PointerEventData>System_Action_UnityEngine_EventSystems_PointerEventData(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
    {
 if(func==null)return (UnityEngine.EventSystems.PointerEventData param0)
     =>{};System.Action<UnityEngine.EventSystems.PointerEventData> a;if(!flag){var f=new
    System_Action_UnityEngine_EventSystems_PointerEventData_Event(func) ;a=f.Call;f.method=a.Method;return a;}else{var f=new
    System_Action_UnityEngine_EventSystems_PointerEventData_Event(func,self) ;a=f.CallWithSelf;
    f.method=a.Method;return a;}}bool Check_System_Action_UnityEngine_EventSystems_PointerEventData
    (System.IntPtr L,int pos){return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.EventSystems.PointerEventData>),L,pos);
    }void Push_System_Action_UnityEngine_EventSystems_PointerEventData(System.IntPtr
    L,System.Action<UnityEngine.EventSystems.PointerEventData> o){LuaInterface.ToLua.Push(L,o);}
    /// <summary>
    /// Factory, type check and push for EventTriggerListener.DragDelegate. Its no-op takes a single
    /// PointerEventData argument and does nothing.
    /// </summary>
    public
    Game.EventTriggerListener.DragDelegate Game_EventTriggerListener_DragDelegate(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
    {
 if(func==null)return (UnityEngine.EventSystems.PointerEventData param0)
     =>{};Game.EventTriggerListener.DragDelegate a;if(!flag){var f=new
    Game_EventTriggerListener_DragDelegate_Event(func) ;a=f.Call;f.method=a.Method;return a;}else{var f=new
    Game_EventTriggerListener_DragDelegate_Event(func,self) ;a=f.CallWithSelf;f.method=a.Method;return a;}}bool Check_Game_EventTriggerListener_DragDelegate
    (System.IntPtr L,int pos){return LuaInterface.TypeChecker.CheckDelegateType(typeof(Game.EventTriggerListener.DragDelegate),L,pos);
    }void Push_Game_EventTriggerListener_DragDelegate(System.IntPtr L,Game.EventTriggerListener.DragDelegate
    o){LuaInterface.ToLua.Push(L,o);}
    /// <summary>
    /// Factory, type check and push for UnityAction taking a Vector2; a null func gives an action
    /// that ignores the vector.
    /// </summary>
    public UnityEngine.Events.UnityAction<UnityEngine.Vector2>
    UnityEngine_Events_UnityAction_UnityEngine_Vector2(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
    {
 if(func==null)return (UnityEngine.Vector2 param0)
     =>{};UnityEngine.Events.UnityAction<UnityEngine.Vector2> a;if(!flag){var f=new
    UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func) ;a=f.Call;f.method=a.Method;return a;}else{var f=new
    UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func,self) ;a=f.CallWithSelf;f.method=a.Method;return a;}}bool Check_UnityEngine_Events_UnityAction_UnityEngine_Vector2
    (System.IntPtr L,int pos){return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>),L,pos);
    }void Push_UnityEngine_Events_UnityAction_UnityEngine_Vector2(System.IntPtr L,
    UnityEngine.Events.UnityAction<UnityEngine.Vector2> o){LuaInterface.ToLua.Push(L,o);}
    /// <summary>
    /// Factory, type check and push for Func taking a LogType and an object and returning bool.
    /// </summary>
    public
    System.Func<UnityEngine.LogType,object,bool>System_Func_UnityEngine_LogType_object_bool(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
    {
 // A null func gives a function that returns false for every log type and object.
 if(func==null)return (UnityEngine.LogType param0, object param1)
     =>{return false;};System.Func<UnityEngine.LogType,object,bool> a;if(!flag){var f=new
    System_Func_UnityEngine_LogType_object_bool_Event(func) ;a=f.Call;f.method=a.Method;return a;}else{var f=new
    System_Func_UnityEngine_LogType_object_bool_Event(func,self) ;a=f.CallWithSelf;
    f.method=a.Method;return a;}}bool Check_System_Func_UnityEngine_LogType_object_bool
    (System.IntPtr L,int pos){return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Func<UnityEngine.LogType,object,bool>),L,pos);
    }void Push_System_Func_UnityEngine_LogType_object_bool(System.IntPtr L,System.Func<UnityEngine.LogType,object,bool> o){LuaInterface.ToLua.Push(L,o);}
    /// <summary>
    /// Factory, type check and push for DOGetter&lt;float&gt;; a null func gives a getter that
    /// always returns 0f.
    /// </summary>
    public
    DG.Tweening.Core.DOGetter<float>DG_Tweening_Core_DOGetter_float(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
    {
 if(func==null)return ()
     =>{return 0f;};DG.Tweening.Core.DOGetter<float> a;if(!flag){var f=new
    DG_Tweening_Core_DOGetter_float_Event(func) ;a=f.Call;f.method=a.Method;return a;}else{var f=new
    DG_Tweening_Core_DOGetter_float_Event(func,self) ;a=f.CallWithSelf;f.method=a.Method;return a;}}bool Check_DG_Tweening_Core_DOGetter_float
    (System.IntPtr L,int pos){return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<float>),L,pos);
    }void Push_DG_Tweening_Core_DOGetter_float(System.IntPtr L,DG.Tweening.Core.DOGetter<float>
    o){LuaInterface.ToLua.Push(L,o);}
    /// <summary>
    /// Factory, type check and push for DOSetter&lt;float&gt;; a null func gives a setter that
    /// discards the value.
    /// </summary>
    public
         DG.Tweening.Core.DOSetter<float> DG_Tweening_Core_DOSetter_float(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
        {
 if(func==null)return (float param0)
     =>{};DG.Tweening.Core.DOSetter<float> a;if(!flag){var f=new
    DG_Tweening_Core_DOSetter_float_Event(func) ;a=f.Call;f.method=a.Method;return a;}else{var f=new
    DG_Tweening_Core_DOSetter_float_Event(func,self) ;a=f.CallWithSelf;f.method=a.Method;return a;}}bool Check_DG_Tweening_Core_DOSetter_float
    (System.IntPtr L,int pos){return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<float>),L,pos);
    }void Push_DG_Tweening_Core_DOSetter_float(System.IntPtr L,DG.Tweening.Core.DOSetter<float>
    o){LuaInterface.ToLua.Push(L,o);}
    /// <summary>
    /// Factory, type check and push for DOGetter&lt;double&gt;; a null func gives a getter that
    /// always returns 0d.
    /// </summary>
    public
         DG.Tweening.Core.DOGetter<double> DG_Tweening_Core_DOGetter_double(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
        {
 if(func==null)return ()
     =>{return 0d;};DG.Tweening.Core.DOGetter<double> a;if(!flag){var f=new
    DG_Tweening_Core_DOGetter_double_Event(func) ;a=f.Call;f.method=a.Method;return a;}else{var f=new
    DG_Tweening_Core_DOGetter_double_Event(func,self) ;a=f.CallWithSelf;f.method=a.Method;return a;}}bool Check_DG_Tweening_Core_DOGetter_double
    (System.IntPtr L,int pos){return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<double>),L,pos);
    }void Push_DG_Tweening_Core_DOGetter_double(System.IntPtr L,DG.Tweening.Core.DOGetter<double>
    o){LuaInterface.ToLua.Push(L,o);}
    /// <summary>
    /// Factory, type check and push for DOSetter&lt;double&gt;; a null func gives a setter that
    /// discards the value.
    /// </summary>
    public
         DG.Tweening.Core.DOSetter<double> DG_Tweening_Core_DOSetter_double(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
        {
 if(func==null)return (double param0)
     =>{};DG.Tweening.Core.DOSetter<double> a;if(!flag){var f=new
    DG_Tweening_Core_DOSetter_double_Event(func) ;a=f.Call;f.method=a.Method;return a;}else{var f=new
    DG_Tweening_Core_DOSetter_double_Event(func,self) ;a=f.CallWithSelf;f.method=a.Method;return a;}}bool Check_DG_Tweening_Core_DOSetter_double
    (System.IntPtr L,int pos){return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<double>),L,pos);
    }void Push_DG_Tweening_Core_DOSetter_double(System.IntPtr L,DG.Tweening.Core.DOSetter<double>
    o){LuaInterface.ToLua.Push(L,o);}
    /// <summary>
    /// Factory, type check and push for DOGetter&lt;int&gt;; a null func gives a getter that always
    /// returns 0.
    /// </summary>
    public
         DG.Tweening.Core.DOGetter<int> DG_Tweening_Core_DOGetter_int(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
        {
 if(func==null)return ()
     =>{return 0;};DG.Tweening.Core.DOGetter<int> a;if(!flag){var f=new
    DG_Tweening_Core_DOGetter_int_Event(func) ;a=f.Call;f.method=a.Method;return a;}else{var f=new
    DG_Tweening_Core_DOGetter_int_Event(func,self) ;a=f.CallWithSelf;f.method=a.Method;return a;}}bool Check_DG_Tweening_Core_DOGetter_int
    (System.IntPtr L,int pos){return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<int>),L,pos);
    }void Push_DG_Tweening_Core_DOGetter_int(System.IntPtr L,DG.Tweening.Core.DOGetter<int>
    o){LuaInterface.ToLua.Push(L,o);}
    /// <summary>
    /// Factory, type check and push for DOSetter&lt;int&gt;; a null func gives a setter that
    /// discards the value.
    /// </summary>
    public
         DG.Tweening.Core.DOSetter<int> DG_Tweening_Core_DOSetter_int(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
        {
 if(func==null)return (int param0)
     =>{};DG.Tweening.Core.DOSetter<int> a;if(!flag){var f=new
    DG_Tweening_Core_DOSetter_int_Event(func) ;a=f.Call;f.method=a.Method;return a;}else{var f=new
    DG_Tweening_Core_DOSetter_int_Event(func,self) ;a=f.CallWithSelf;f.method=a.Method;return a;}}bool Check_DG_Tweening_Core_DOSetter_int
    (System.IntPtr L,int pos){return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<int>),L,pos);
    }void Push_DG_Tweening_Core_DOSetter_int(System.IntPtr L,DG.Tweening.Core.DOSetter<int>
    o){LuaInterface.ToLua.Push(L,o);}
    /// <summary>
    /// Factory, type check and push for DOGetter&lt;uint&gt;; a null func gives a getter that
    /// always returns 0u.
    /// </summary>
    public
         DG.Tweening.Core.DOGetter<uint> DG_Tweening_Core_DOGetter_uint(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
        {
 if(func==null)return ()
     =>{return 0u;};DG.Tweening.Core.DOGetter<uint> a;if(!flag){var f=new
    DG_Tweening_Core_DOGetter_uint_Event(func) ;a=f.Call;f.method=a.Method;return a;}else{var f=new
    DG_Tweening_Core_DOGetter_uint_Event(func,self) ;a=f.CallWithSelf;f.method=a.Method;return a;}}bool Check_DG_Tweening_Core_DOGetter_uint
    (System.IntPtr L,int pos){return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<uint>),L,pos);
    }void Push_DG_Tweening_Core_DOGetter_uint(System.IntPtr L,DG.Tweening.Core.DOGetter<uint>
    o){LuaInterface.ToLua.Push(L,o);}
    /// <summary>
    /// Factory, type check and push for DOSetter&lt;uint&gt;; a null func gives a setter that
    /// discards the value.
    /// </summary>
    public
         DG.Tweening.Core.DOSetter<uint> DG_Tweening_Core_DOSetter_uint(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
        {
 if(func==null)return (uint param0)
     =>{};DG.Tweening.Core.DOSetter<uint> a;if(!flag){var f=new
    DG_Tweening_Core_DOSetter_uint_Event(func) ;a=f.Call;f.method=a.Method;return a;}else{var f=new
    DG_Tweening_Core_DOSetter_uint_Event(func,self) ;a=f.CallWithSelf;f.method=a.Method;return a;}}bool Check_DG_Tweening_Core_DOSetter_uint
    (System.IntPtr L,int pos){return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<uint>),L,pos);
    }void Push_DG_Tweening_Core_DOSetter_uint(System.IntPtr L,DG.Tweening.Core.DOSetter<uint>
    o){LuaInterface.ToLua.Push(L,o);}
    /// <summary>
    /// Factory, type check and push for DOGetter&lt;long&gt;; a null func gives a getter that
    /// always returns 0L.
    /// </summary>
    public
         DG.Tweening.Core.DOGetter<long> DG_Tweening_Core_DOGetter_long(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
        {
 if(func==null)return ()
     =>{return 0L;};DG.Tweening.Core.DOGetter<long> a;if(!flag){var f=new
    DG_Tweening_Core_DOGetter_long_Event(func) ;a=f.Call;f.method=a.Method;return a;}else{var f=new
    DG_Tweening_Core_DOGetter_long_Event(func,self) ;a=f.CallWithSelf;f.method=a.Method;return a;}}bool Check_DG_Tweening_Core_DOGetter_long
    (System.IntPtr L,int pos){return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<long>),L,pos);
    }void Push_DG_Tweening_Core_DOGetter_long(System.IntPtr L,DG.Tweening.Core.DOGetter<long>
    o){LuaInterface.ToLua.Push(L,o);}
}
