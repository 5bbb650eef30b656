// binding use delegate
using System;
using UnityEngine;
using LuaInterface;

public partial class DelegateFactory
{
    #region Static Event
    /// <summary>
    /// Builds a DOTween DOSetter&lt;long&gt; that forwards each value to a Lua function. It picks
    /// one of three shapes: a do-nothing setter when func is null, a wrapper built with the self
    /// table when flag is true, or a wrapper built from func alone otherwise. Every factory below
    /// makes the same three-way choice and differs only in delegate type, parameter count and the
    /// value a null-func version returns. The result is never null, so whoever receives it can
    /// invoke it without a null check.
    /// </summary>
    public DG.Tweening.Core.DOSetter<System.Int64> DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func is not an error here: the returned lambda accepts the long and discards it.
        // Neither self nor flag is read on this path, so a caller that passes a table but no
        // function gets silent behaviour instead of an exception.
        if (func == null)
        {
            // The lambda is built from its parameter list alone. Because it captures nothing from
            // this call, every null-func setter behaves identically whatever self and flag were.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // On this branch the wrapper receives both func and self. This is the only place self
            // is read, so a non-null self passed with flag false is dropped entirely.
            DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func, self);
            // Converting the CallWithSelf method group makes target the delegate's Target, so the
            // wrapper object stays reachable for as long as the returned delegate is held.
            DG.Tweening.Core.DOSetter<System.Int64> result = target.CallWithSelf;
            // Delegate.Method can only be read once the delegate exists, which is why binding
            // comes first. After this step the wrapper's method field holds the MethodInfo of the
            // member the returned delegate actually invokes, here CallWithSelf.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Without self the wrapper is built from func alone and the delegate binds to Call.
            // Each call of this factory creates a fresh wrapper, so two delegates made from the
            // same func have different targets and do not compare equal under Delegate.Equals. One
            // of them therefore cannot remove the other from a multicast event.
            DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func);
            DG.Tweening.Core.DOSetter<System.Int64> result = target.Call;
            // This is the same recording step as on the self branch, but the MethodInfo stored on
            // the wrapper is that of Call.
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Reports whether the value at stack index pos of Lua state L is accepted as a
    /// DOSetter&lt;long&gt;. The whole decision rests with TypeChecker.CheckDelegateType, given the
    /// closed generic type. Nothing is converted or created by this method.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_long(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Int64>), L, pos);
    }


    /// <summary>
    /// Moves in the opposite direction from the factory: an existing DOSetter&lt;long&gt; is handed
    /// to ToLua.Push to go onto the stack of L. No wrapper is created and no Lua function is
    /// involved.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_long(IntPtr L, DG.Tweening.Core.DOSetter<System.Int64> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// The getter counterpart for unsigned 64-bit values. The returned DOGetter&lt;ulong&gt; takes
    /// no arguments and yields a ulong, produced by the Lua function when one is supplied. Its
    /// branch structure is identical to the long setter above.
    /// </summary>
    public DG.Tweening.Core.DOGetter<System.UInt64> DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () =>
            {
                // With no function the getter reports default(ulong), which is 0, on every read.
                // Anything that samples it therefore always sees zero, never an error.
                return default(ulong);
            };
        }
        else if (flag)
        {
            // The flag alone decides the self-bound branch. A true flag with a null self still
            // reaches this constructor, because only func is checked before it.
            DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func, self);
            DG.Tweening.Core.DOGetter<System.UInt64> result = target.CallWithSelf;
            // The stored MethodInfo belongs to the wrapper's CallWithSelf; the self table lives in
            // the wrapper, not in the delegate.
            target.method = result.Method;
            return result;
        }
        else
        {
            // The plain branch passes only func. Any self argument is ignored even when it is not
            // null.
            DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func);
            DG.Tweening.Core.DOGetter<System.UInt64> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for DOGetter&lt;ulong&gt; at index pos. It returns only TypeChecker's verdict and
    /// leaves the stack as it found it, as far as this method is concerned.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_ulong(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.UInt64>), L, pos);
    }


    /// <summary>
    /// Pushes an existing DOGetter&lt;ulong&gt; onto L unchanged through ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_ulong(IntPtr L, DG.Tweening.Core.DOGetter<System.UInt64> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Setter for unsigned 64-bit values. It mirrors the long version, so a Lua function supplied
    /// here receives each ulong written by the tween.
    /// </summary>
    public DG.Tweening.Core.DOSetter<System.UInt64> DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A missing function produces a setter that swallows the value, so assignments through
            // it have no effect.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // The self table travels with the wrapper object; the delegate's signature stays a
            // single-ulong setter regardless of which branch built it.
            DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func, self);
            DG.Tweening.Core.DOSetter<System.UInt64> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The wrapper is built from func alone and bound to Call; the MethodInfo recorded next
            // reflects that choice.
            DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func);
            DG.Tweening.Core.DOSetter<System.UInt64> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks stack index pos of L against DOSetter&lt;ulong&gt; via TypeChecker.CheckDelegateType
    /// and returns the result unchanged.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_ulong(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.UInt64>), L, pos);
    }


    /// <summary>
    /// Forwards an already-built DOSetter&lt;ulong&gt; to ToLua.Push for the stack of L.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_ulong(IntPtr L, DG.Tweening.Core.DOSetter<System.UInt64> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Getter for string values. It is the first factory here whose value type is a reference type,
    /// which changes what the null-func case returns.
    /// </summary>
    public DG.Tweening.Core.DOGetter<System.String> DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () =>
            {
                // default(string) is null, not an empty string. Code consuming this getter with no
                // Lua function behind it receives null on every call and must be ready for that.
                return default(string);
            };
        }
        else if (flag)
        {
            // The self-bound wrapper for the string getter; as elsewhere, flag and not the
            // nullness of self selects this path.
            DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func, self);
            DG.Tweening.Core.DOGetter<System.String> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Plain wrapper: func only, with the delegate bound to Call.
            DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func);
            DG.Tweening.Core.DOGetter<System.String> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Delegate type test for DOGetter&lt;string&gt; at position pos, decided entirely by
    /// TypeChecker.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.String>), L, pos);
    }


    /// <summary>
    /// Pushes an existing DOGetter&lt;string&gt; onto L without wrapping it.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_string(IntPtr L, DG.Tweening.Core.DOGetter<System.String> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Setter for strings. When func is present, each string the tween produces is handed to the
    /// wrapper's Call or CallWithSelf, depending on flag.
    /// </summary>
    public DG.Tweening.Core.DOSetter<System.String> DG_Tweening_Core_DOSetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // No function means the string, including a null one, is accepted and ignored.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // With flag true, self is stored alongside func in the wrapper before the delegate is
            // bound.
            DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func, self);
            DG.Tweening.Core.DOSetter<System.String> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Plain branch of the string setter; self plays no part.
            DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func);
            DG.Tweening.Core.DOSetter<System.String> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Tests whether the Lua value at pos qualifies as a DOSetter&lt;string&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.String>), L, pos);
    }


    /// <summary>
    /// Sends the given DOSetter&lt;string&gt; to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_string(IntPtr L, DG.Tweening.Core.DOSetter<System.String> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Getter for UnityEngine.Vector2 values, with the same three outcomes as the getters above.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector2> DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () =>
            {
                // default(Vector2) has x and y both 0, so a null-func getter always reports the
                // origin.
                return default(UnityEngine.Vector2);
            };
        }
        else if (flag)
        {
            // Self-bound wrapper for the Vector2 getter; the MethodInfo stored next is
            // CallWithSelf's.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector2> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The wrapper is built from func alone; the delegate calls Call and returns whatever
            // Vector2 that produces.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector2> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check for DOGetter&lt;Vector2&gt; at stack index pos of L.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), L, pos);
    }


    /// <summary>
    /// Pushes an existing DOGetter&lt;Vector2&gt; through ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector2> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Setter for Vector2 values. Each value handed to the returned delegate goes to the Lua side
    /// when func is present.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector2> DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The no-op setter ignores the Vector2 it is given, so the value it was meant to drive
            // never changes.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // The self table is kept by the wrapper; the delegate still has the single-Vector2
            // signature DOSetter requires.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector2> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Plain Vector2 setter wrapper bound to Call.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector2> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Returns TypeChecker's verdict on whether pos holds a DOSetter&lt;Vector2&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), L, pos);
    }


    /// <summary>
    /// Hands an existing DOSetter&lt;Vector2&gt; to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector2> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Getter for Vector3 values. The three branches are identical in form to the Vector2 getter.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () =>
            {
                // default(Vector3) is (0, 0, 0), which is what every read returns when no Lua
                // function was given.
                return default(UnityEngine.Vector3);
            };
        }
        else if (flag)
        {
            // Self-bound branch: the wrapper keeps func and self, and the delegate targets
            // CallWithSelf.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector3> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper whose Call supplies the Vector3 each time the tween reads.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector3> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for DOGetter&lt;Vector3&gt; at index pos.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), L, pos);
    }


    /// <summary>
    /// Pushes the supplied DOGetter&lt;Vector3&gt; onto L.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector3> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Setter for Vector3 values, routed to Lua when func is not null.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Without a function, each Vector3 written is discarded.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // As in the other setters, flag true puts self into the wrapper before binding.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector3> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Plain Vector3 setter; self is not consulted.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector3> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks the value at pos against DOSetter&lt;Vector3&gt; through TypeChecker.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), L, pos);
    }


    /// <summary>
    /// Forwards the given DOSetter&lt;Vector3&gt; to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector3> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Getter for four-component Vector4 values.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector4> DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () =>
            {
                // default(Vector4) has all four components 0, so a null-func getter reports (0, 0,
                // 0, 0) on every read.
                return default(UnityEngine.Vector4);
            };
        }
        else if (flag)
        {
            // The self-bound Vector4 getter wrapper; the MethodInfo recorded is CallWithSelf's.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for the Vector4 getter.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check for DOGetter&lt;Vector4&gt; at stack position pos.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), L, pos);
    }


    /// <summary>
    /// Pushes an existing DOGetter&lt;Vector4&gt; onto L.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector4> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Setter for Vector4 values, shaped like the other setters.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector4> DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The null-func setter drops each Vector4 it is given.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // flag true: the wrapper is built with func and self, and the delegate binds to
            // CallWithSelf.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // flag false: the wrapper is built with func only, and the delegate binds to Call.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Returns whether pos holds a value TypeChecker accepts as DOSetter&lt;Vector4&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), L, pos);
    }


    /// <summary>
    /// Sends an existing DOSetter&lt;Vector4&gt; to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector4> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Getter for Quaternion rotations. The null-func return value differs from what the name of
    /// the type might suggest.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () =>
            {
                // default(Quaternion) has x, y, z and w all 0, which is not Quaternion.identity
                // (whose w is 1). A null-func getter therefore returns the all-zero quaternion on
                // every read.
                return default(UnityEngine.Quaternion);
            };
        }
        else if (flag)
        {
            // Self-bound Quaternion getter; the wrapper holds func and self.
            DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Plain Quaternion getter bound to the wrapper's Call.
            DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for DOGetter&lt;Quaternion&gt; at index pos of L.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), L, pos);
    }


    /// <summary>
    /// Pushes an existing DOGetter&lt;Quaternion&gt; through ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Setter for Quaternion values, forwarding each rotation to Lua when func is present.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // No function: the rotation passed in is ignored.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // The self table, when flag is true, is captured in the wrapper, not in the lambda or
            // the delegate signature.
            DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Plain Quaternion setter bound to Call.
            DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against DOSetter&lt;Quaternion&gt; via TypeChecker.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), L, pos);
    }


    /// <summary>
    /// Pushes the supplied DOSetter&lt;Quaternion&gt; onto L.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Getter for UnityEngine.Color values.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Color> DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () =>
            {
                // default(Color) has r, g, b and a all 0, that is fully transparent black, and a
                // null-func getter returns it on every read.
                return default(UnityEngine.Color);
            };
        }
        else if (flag)
        {
            // Self-bound Color getter wrapper.
            DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Color> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only Color getter; the returned colour comes from Call.
            DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Color> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check for DOGetter&lt;Color&gt; at stack index pos.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), L, pos);
    }


    /// <summary>
    /// Pushes an existing DOGetter&lt;Color&gt; onto L.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Color> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Setter for Color values, following the shared three-branch shape.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Color> DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Each Color written to the null-func setter is discarded.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // flag true builds the wrapper with self; the recorded method is CallWithSelf.
            DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Color> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // flag false builds the wrapper without self; the recorded method is Call.
            DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Color> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Returns TypeChecker's verdict for DOSetter&lt;Color&gt; at pos.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), L, pos);
    }


    /// <summary>
    /// Hands an existing DOSetter&lt;Color&gt; to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Color> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Getter for UnityEngine.Rect values.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () =>
            {
                // default(Rect) has x, y, width and height all 0, so a null-func getter reports an
                // empty rectangle at the origin.
                return default(UnityEngine.Rect);
            };
        }
        else if (flag)
        {
            // Self-bound Rect getter wrapper.
            DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only Rect getter bound to Call.
            DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for DOGetter&lt;Rect&gt; at index pos.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), L, pos);
    }


    /// <summary>
    /// Pushes an existing DOGetter&lt;Rect&gt; onto L.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Rect> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Setter for Rect values, forwarded to Lua when func is given.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The no-op setter ignores the Rect it receives.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // The self table goes into the wrapper on this branch only.
            DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Plain Rect setter; the delegate targets Call.
            DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks whether pos holds a DOSetter&lt;Rect&gt; according to TypeChecker.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), L, pos);
    }


    /// <summary>
    /// Forwards the given DOSetter&lt;Rect&gt; to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Rect> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Getter for RectOffset. RectOffset is a class, so unlike the struct getters above, its
    /// null-func default is a null reference.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () =>
            {
                // default(RectOffset) is null, so anything reading through this getter when no Lua
                // function was supplied receives null and must not dereference it blindly.
                return default(UnityEngine.RectOffset);
            };
        }
        else if (flag)
        {
            // Self-bound RectOffset getter wrapper.
            DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only RectOffset getter; whatever Call produces, including null, is returned as
            // is.
            DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check for DOGetter&lt;RectOffset&gt; at index pos.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), L, pos);
    }


    /// <summary>
    /// Pushes an existing DOGetter&lt;RectOffset&gt; onto L.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Setter for RectOffset references.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The null-func setter ignores the reference it receives, whether or not it is null.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // flag true: func and self both go into the wrapper.
            DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // flag false: func alone; the delegate binds to Call.
            DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Returns whether pos qualifies as DOSetter&lt;RectOffset&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), L, pos);
    }


    /// <summary>
    /// Sends an existing DOSetter&lt;RectOffset&gt; to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween TweenCallback, a parameterless callback, backed by a Lua function. With no
    /// value type involved, the three branches differ only in whether a Lua function runs and
    /// whether self is kept.
    /// </summary>
    public DG.Tweening.TweenCallback DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null func gives a callback that does nothing when fired, so attaching it to a
            // tween is harmless.
            return () =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound TweenCallback; the stored MethodInfo is CallWithSelf's.
            DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func, self);
            DG.Tweening.TweenCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Plain TweenCallback; firing it invokes the wrapper's Call.
            DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func);
            DG.Tweening.TweenCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check for the non-generic TweenCallback at stack index pos.
    /// </summary>
    private bool Check_DG_Tweening_TweenCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback), L, pos);
    }


    /// <summary>
    /// Pushes an existing TweenCallback onto L.
    /// </summary>
    private void Push_DG_Tweening_TweenCallback(IntPtr L, DG.Tweening.TweenCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds the one-argument TweenCallback&lt;int&gt;. The int given to the delegate reaches the
    /// Lua function through the wrapper.
    /// </summary>
    public DG.Tweening.TweenCallback<System.Int32> DG_Tweening_TweenCallback_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no function, the int argument is accepted and discarded.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for TweenCallback<int>.
            DG_Tweening_TweenCallback_int_Event target = new DG_Tweening_TweenCallback_int_Event(func, self);
            DG.Tweening.TweenCallback<System.Int32> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for TweenCallback<int>, bound to Call.
            DG_Tweening_TweenCallback_int_Event target = new DG_Tweening_TweenCallback_int_Event(func);
            DG.Tweening.TweenCallback<System.Int32> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against TweenCallback&lt;int&gt; through TypeChecker.
    /// </summary>
    private bool Check_DG_Tweening_TweenCallback_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback<System.Int32>), L, pos);
    }


    /// <summary>
    /// Pushes an existing TweenCallback&lt;int&gt; onto L.
    /// </summary>
    private void Push_DG_Tweening_TweenCallback_int(IntPtr L, DG.Tweening.TweenCallback<System.Int32> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween EaseFunction backed by Lua. The delegate takes four float arguments and
    /// returns a float, so the Lua side computes the eased value for every sample the tween takes.
    /// </summary>
    public DG.Tweening.EaseFunction DG_Tweening_EaseFunction(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // For a null func all four arguments are ignored and the result is 0f, for example 0
            // for time 0.5 of duration 1 and equally 0 for time 1 of duration 1. A tween eased
            // this way evaluates every sample to the same value.
            return (param0, param1, param2, param3) =>
            {
                return default(float);
            };
        }
        else if (flag)
        {
            // Self-bound EaseFunction wrapper; the wrapper keeps func and self.
            DG_Tweening_EaseFunction_Event target = new DG_Tweening_EaseFunction_Event(func, self);
            DG.Tweening.EaseFunction result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only EaseFunction; each sample goes through the wrapper's Call.
            DG_Tweening_EaseFunction_Event target = new DG_Tweening_EaseFunction_Event(func);
            DG.Tweening.EaseFunction result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for EaseFunction at index pos of L.
    /// </summary>
    private bool Check_DG_Tweening_EaseFunction(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.EaseFunction), L, pos);
    }


    /// <summary>
    /// Pushes an existing EaseFunction onto L.
    /// </summary>
    private void Push_DG_Tweening_EaseFunction(IntPtr L, DG.Tweening.EaseFunction o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;DOTweenAnimation&gt; that hands the animation component to Lua.
    /// </summary>
    public System.Action<DG.Tweening.DOTweenAnimation> System_Action_DG_Tweening_DOTweenAnimation(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // No function: the DOTweenAnimation argument is ignored.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper; flag, not the value of self, chooses this branch.
            System_Action_DG_Tweening_DOTweenAnimation_Event target = new System_Action_DG_Tweening_DOTweenAnimation_Event(func, self);
            System.Action<DG.Tweening.DOTweenAnimation> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper bound to Call.
            System_Action_DG_Tweening_DOTweenAnimation_Event target = new System_Action_DG_Tweening_DOTweenAnimation_Event(func);
            System.Action<DG.Tweening.DOTweenAnimation> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against Action&lt;DOTweenAnimation&gt;.
    /// </summary>
    private bool Check_System_Action_DG_Tweening_DOTweenAnimation(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<DG.Tweening.DOTweenAnimation>), L, pos);
    }


    /// <summary>
    /// Pushes an existing Action&lt;DOTweenAnimation&gt; onto L.
    /// </summary>
    private void Push_System_Action_DG_Tweening_DOTweenAnimation(IntPtr L, System.Action<DG.Tweening.DOTweenAnimation> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;DOTweenPath&gt;, shaped like the DOTweenAnimation action above.
    /// </summary>
    public System.Action<DG.Tweening.DOTweenPath> System_Action_DG_Tweening_DOTweenPath(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The null-func action discards the DOTweenPath it receives.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for Action<DOTweenPath>.
            System_Action_DG_Tweening_DOTweenPath_Event target = new System_Action_DG_Tweening_DOTweenPath_Event(func, self);
            System.Action<DG.Tweening.DOTweenPath> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for Action<DOTweenPath>.
            System_Action_DG_Tweening_DOTweenPath_Event target = new System_Action_DG_Tweening_DOTweenPath_Event(func);
            System.Action<DG.Tweening.DOTweenPath> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for Action&lt;DOTweenPath&gt; at index pos.
    /// </summary>
    private bool Check_System_Action_DG_Tweening_DOTweenPath(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<DG.Tweening.DOTweenPath>), L, pos);
    }


    /// <summary>
    /// Pushes an existing Action&lt;DOTweenPath&gt; onto L.
    /// </summary>
    private void Push_System_Action_DG_Tweening_DOTweenPath(IntPtr L, System.Action<DG.Tweening.DOTweenPath> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Camera.CameraCallback, which Unity invokes with a single Camera argument, backed by
    /// a Lua function.
    /// </summary>
    public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Without a function, the camera argument is ignored and the callback returns
            // immediately.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound CameraCallback wrapper.
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func, self);
            UnityEngine.Camera.CameraCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only CameraCallback bound to Call.
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func);
            UnityEngine.Camera.CameraCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against Camera.CameraCallback.
    /// </summary>
    private bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
    }


    /// <summary>
    /// Pushes an existing Camera.CameraCallback onto L.
    /// </summary>
    private void Push_UnityEngine_Camera_CameraCallback(IntPtr L, UnityEngine.Camera.CameraCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a RectTransform.ReapplyDrivenProperties callback, which receives the RectTransform
    /// concerned, backed by Lua.
    /// </summary>
    public UnityEngine.RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The no-op version ignores the RectTransform, so it reapplies nothing.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for ReapplyDrivenProperties.
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
            UnityEngine.RectTransform.ReapplyDrivenProperties result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for ReapplyDrivenProperties.
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
            UnityEngine.RectTransform.ReapplyDrivenProperties result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for ReapplyDrivenProperties at index pos.
    /// </summary>
    private bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), L, pos);
    }


    /// <summary>
    /// Pushes an existing ReapplyDrivenProperties delegate onto L.
    /// </summary>
    private void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, UnityEngine.RectTransform.ReapplyDrivenProperties o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Application.AdvertisingIdentifierCallback, which Unity calls with three arguments:
    /// the identifier string, a tracking-enabled bool and an error string.
    /// </summary>
    public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no function, all three arguments are discarded and no result reaches Lua.
            return (param0, param1, param2) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for AdvertisingIdentifierCallback.
            UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
            UnityEngine.Application.AdvertisingIdentifierCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper bound to Call.
            UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
            UnityEngine.Application.AdvertisingIdentifierCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against Application.AdvertisingIdentifierCallback.
    /// </summary>
    private bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
    }


    /// <summary>
    /// Pushes an existing AdvertisingIdentifierCallback onto L.
    /// </summary>
    private void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Application.LowMemoryCallback, a parameterless notification, backed by Lua.
    /// </summary>
    public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Without a function the notification is received and nothing happens.
            return () =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for LowMemoryCallback.
            UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func, self);
            UnityEngine.Application.LowMemoryCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for LowMemoryCallback.
            UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func);
            UnityEngine.Application.LowMemoryCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for LowMemoryCallback at index pos.
    /// </summary>
    private bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos);
    }


    /// <summary>
    /// Pushes an existing LowMemoryCallback onto L.
    /// </summary>
    private void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, UnityEngine.Application.LowMemoryCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Application.LogCallback, which Unity calls with the log message, the stack trace
    /// and a LogType, so that Lua can observe log output.
    /// </summary>
    public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no function, all three log arguments are dropped.
            return (param0, param1, param2) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound LogCallback wrapper.
            UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func, self);
            UnityEngine.Application.LogCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only LogCallback bound to Call.
            UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func);
            UnityEngine.Application.LogCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against Application.LogCallback.
    /// </summary>
    private bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
    }


    /// <summary>
    /// Pushes an existing LogCallback onto L.
    /// </summary>
    private void Push_UnityEngine_Application_LogCallback(IntPtr L, UnityEngine.Application.LogCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;bool&gt; backed by a Lua function.
    /// </summary>
    public System.Action<System.Boolean> System_Action_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The null-func action ignores both true and false.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for Action<bool>.
            System_Action_bool_Event target = new System_Action_bool_Event(func, self);
            System.Action<System.Boolean> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for Action<bool>.
            System_Action_bool_Event target = new System_Action_bool_Event(func);
            System.Action<System.Boolean> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for Action&lt;bool&gt; at index pos.
    /// </summary>
    private bool Check_System_Action_bool(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Boolean>), L, pos);
    }


    /// <summary>
    /// Pushes an existing Action&lt;bool&gt; onto L.
    /// </summary>
    private void Push_System_Action_bool(IntPtr L, System.Action<System.Boolean> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Func&lt;bool&gt; whose answer comes from Lua. It is the only Func without arguments
    /// among these factories.
    /// </summary>
    public System.Func<System.Boolean> System_Func_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () =>
            {
                // default(bool) is false, so a null-func predicate always answers false. Any
                // wait-until style check built on it would never be satisfied.
                return default(bool);
            };
        }
        else if (flag)
        {
            // Self-bound wrapper for Func<bool>.
            System_Func_bool_Event target = new System_Func_bool_Event(func, self);
            System.Func<System.Boolean> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for Func<bool>; the returned bool comes from Call.
            System_Func_bool_Event target = new System_Func_bool_Event(func);
            System.Func<System.Boolean> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against Func&lt;bool&gt;.
    /// </summary>
    private bool Check_System_Func_bool(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<System.Boolean>), L, pos);
    }


    /// <summary>
    /// Pushes an existing Func&lt;bool&gt; onto L.
    /// </summary>
    private void Push_System_Func_bool(IntPtr L, System.Func<System.Boolean> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an AudioClip.PCMReaderCallback, which receives a float array of samples, backed by
    /// Lua.
    /// </summary>
    public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The no-op version leaves the float array it is given unmodified, so the samples keep
            // whatever values the array already held.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for PCMReaderCallback.
            UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
            UnityEngine.AudioClip.PCMReaderCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for PCMReaderCallback.
            UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func);
            UnityEngine.AudioClip.PCMReaderCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for PCMReaderCallback at index pos.
    /// </summary>
    private bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
    }


    /// <summary>
    /// Pushes an existing PCMReaderCallback onto L.
    /// </summary>
    private void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an AudioClip.PCMSetPositionCallback, which receives a single int sample position.
    /// </summary>
    public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Without a function the new position is ignored.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for PCMSetPositionCallback.
            UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
            UnityEngine.AudioClip.PCMSetPositionCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for PCMSetPositionCallback.
            UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
            UnityEngine.AudioClip.PCMSetPositionCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against PCMSetPositionCallback.
    /// </summary>
    private bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
    }


    /// <summary>
    /// Pushes an existing PCMSetPositionCallback onto L.
    /// </summary>
    private void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a UnityAction&lt;float&gt;, the delegate form UnityEvent listeners with a float
    /// argument use.
    /// </summary>
    public UnityEngine.Events.UnityAction<System.Single> UnityEngine_Events_UnityAction_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The null-func listener ignores the float.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for UnityAction<float>.
            UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func, self);
            UnityEngine.Events.UnityAction<System.Single> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for UnityAction<float>. A fresh wrapper per call means this exact
            // delegate must be kept to remove the listener later.
            UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func);
            UnityEngine.Events.UnityAction<System.Single> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for UnityAction&lt;float&gt; at index pos.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Single>), L, pos);
    }


    /// <summary>
    /// Pushes an existing UnityAction&lt;float&gt; onto L.
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction_float(IntPtr L, UnityEngine.Events.UnityAction<System.Single> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a UnityAction&lt;bool&gt;, used by listeners that take a bool argument.
    /// </summary>
    public UnityEngine.Events.UnityAction<System.Boolean> UnityEngine_Events_UnityAction_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Each bool passed to the null-func listener is discarded.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for UnityAction<bool>.
            UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func, self);
            UnityEngine.Events.UnityAction<System.Boolean> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for UnityAction<bool>.
            UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func);
            UnityEngine.Events.UnityAction<System.Boolean> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against UnityAction&lt;bool&gt;.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_bool(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Boolean>), L, pos);
    }


    /// <summary>
    /// Pushes an existing UnityAction&lt;bool&gt; onto L.
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction_bool(IntPtr L, UnityEngine.Events.UnityAction<System.Boolean> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Func&lt;ILayoutElement, float&gt; that asks Lua for a float for a given layout
    /// element.
    /// </summary>
    public System.Func<UnityEngine.UI.ILayoutElement, System.Single> System_Func_UnityEngine_UI_ILayoutElement_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {
                // With no function every element maps to 0f, whichever ILayoutElement is passed
                // in.
                return default(float);
            };
        }
        else if (flag)
        {
            // Self-bound wrapper for the layout-element function.
            System_Func_UnityEngine_UI_ILayoutElement_float_Event target = new System_Func_UnityEngine_UI_ILayoutElement_float_Event(func, self);
            System.Func<UnityEngine.UI.ILayoutElement, System.Single> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper; the float comes from Call.
            System_Func_UnityEngine_UI_ILayoutElement_float_Event target = new System_Func_UnityEngine_UI_ILayoutElement_float_Event(func);
            System.Func<UnityEngine.UI.ILayoutElement, System.Single> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for Func&lt;ILayoutElement, float&gt; at index pos.
    /// </summary>
    private bool Check_System_Func_UnityEngine_UI_ILayoutElement_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<UnityEngine.UI.ILayoutElement, System.Single>), L, pos);
    }


    /// <summary>
    /// Pushes an existing Func&lt;ILayoutElement, float&gt; onto L.
    /// </summary>
    private void Push_System_Func_UnityEngine_UI_ILayoutElement_float(IntPtr L, System.Func<UnityEngine.UI.ILayoutElement, System.Single> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an InputField.OnValidateInput, which receives the current text, the character index
    /// and the added character, and returns the character to insert.
    /// </summary>
    public UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0, param1, param2) =>
            {
                // The null-func validator returns the char with code 0 for every input. Unity's
                // InputField treats that as no character to insert, so every typed character is
                // rejected.
                return (char)0;
            };
        }
        else if (flag)
        {
            // Self-bound OnValidateInput wrapper.
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
            UnityEngine.UI.InputField.OnValidateInput result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only OnValidateInput wrapper; the returned char comes from Call.
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func);
            UnityEngine.UI.InputField.OnValidateInput result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against InputField.OnValidateInput.
    /// </summary>
    private bool Check_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos);
    }


    /// <summary>
    /// Pushes an existing OnValidateInput delegate onto L.
    /// </summary>
    private void Push_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, UnityEngine.UI.InputField.OnValidateInput o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a UnityAction&lt;string&gt; listener backed by Lua.
    /// </summary>
    public UnityEngine.Events.UnityAction<System.String> UnityEngine_Events_UnityAction_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The null-func listener ignores the string, including a null one.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for UnityAction<string>.
            UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func, self);
            UnityEngine.Events.UnityAction<System.String> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for UnityAction<string>.
            UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func);
            UnityEngine.Events.UnityAction<System.String> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for UnityAction&lt;string&gt; at index pos.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.String>), L, pos);
    }


    /// <summary>
    /// Pushes an existing UnityAction&lt;string&gt; onto L.
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction_string(IntPtr L, UnityEngine.Events.UnityAction<System.String> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a UnityAction&lt;int&gt; listener backed by Lua.
    /// </summary>
    public UnityEngine.Events.UnityAction<System.Int32> UnityEngine_Events_UnityAction_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Without a function the int argument is discarded.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for UnityAction<int>.
            UnityEngine_Events_UnityAction_int_Event target = new UnityEngine_Events_UnityAction_int_Event(func, self);
            UnityEngine.Events.UnityAction<System.Int32> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for UnityAction<int>.
            UnityEngine_Events_UnityAction_int_Event target = new UnityEngine_Events_UnityAction_int_Event(func);
            UnityEngine.Events.UnityAction<System.Int32> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against UnityAction&lt;int&gt;.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Int32>), L, pos);
    }


    /// <summary>
    /// Pushes an existing UnityAction&lt;int&gt; onto L.
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction_int(IntPtr L, UnityEngine.Events.UnityAction<System.Int32> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a two-argument Action&lt;bool, string&gt;. Both values are passed on to Lua in the
    /// order given.
    /// </summary>
    public System.Action<System.Boolean, System.String> System_Action_bool_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The no-op version takes both arguments and ignores both.
            return (param0, param1) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for Action<bool, string>.
            System_Action_bool_string_Event target = new System_Action_bool_string_Event(func, self);
            System.Action<System.Boolean, System.String> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for Action<bool, string>.
            System_Action_bool_string_Event target = new System_Action_bool_string_Event(func);
            System.Action<System.Boolean, System.String> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for Action&lt;bool, string&gt; at index pos.
    /// </summary>
    private bool Check_System_Action_bool_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Boolean, System.String>), L, pos);
    }


    /// <summary>
    /// Pushes an existing Action&lt;bool, string&gt; onto L.
    /// </summary>
    private void Push_System_Action_bool_string(IntPtr L, System.Action<System.Boolean, System.String> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;Texture2D&gt; that passes a texture to Lua.
    /// </summary>
    public System.Action<UnityEngine.Texture2D> System_Action_UnityEngine_Texture2D(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no function the texture is ignored; the delegate does nothing with it.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for Action<Texture2D>.
            System_Action_UnityEngine_Texture2D_Event target = new System_Action_UnityEngine_Texture2D_Event(func, self);
            System.Action<UnityEngine.Texture2D> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for Action<Texture2D>.
            System_Action_UnityEngine_Texture2D_Event target = new System_Action_UnityEngine_Texture2D_Event(func);
            System.Action<UnityEngine.Texture2D> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against Action&lt;Texture2D&gt;.
    /// </summary>
    private bool Check_System_Action_UnityEngine_Texture2D(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Texture2D>), L, pos);
    }


    /// <summary>
    /// Pushes an existing Action&lt;Texture2D&gt; onto L.
    /// </summary>
    private void Push_System_Action_UnityEngine_Texture2D(IntPtr L, System.Action<UnityEngine.Texture2D> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;Texture2D, string&gt;, the texture action with an added string argument.
    /// </summary>
    public System.Action<UnityEngine.Texture2D, System.String> System_Action_UnityEngine_Texture2D_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Both the texture and the string are discarded when func is null.
            return (param0, param1) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for Action<Texture2D, string>.
            System_Action_UnityEngine_Texture2D_string_Event target = new System_Action_UnityEngine_Texture2D_string_Event(func, self);
            System.Action<UnityEngine.Texture2D, System.String> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for Action<Texture2D, string>.
            System_Action_UnityEngine_Texture2D_string_Event target = new System_Action_UnityEngine_Texture2D_string_Event(func);
            System.Action<UnityEngine.Texture2D, System.String> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for Action&lt;Texture2D, string&gt; at index pos.
    /// </summary>
    private bool Check_System_Action_UnityEngine_Texture2D_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Texture2D, System.String>), L, pos);
    }


    /// <summary>
    /// Pushes an existing Action&lt;Texture2D, string&gt; onto L.
    /// </summary>
    private void Push_System_Action_UnityEngine_Texture2D_string(IntPtr L, System.Action<UnityEngine.Texture2D, System.String> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;string&gt; backed by Lua. It is the System.Action counterpart of the
    /// UnityAction&lt;string&gt; factory above, and the two delegate types are distinct.
    /// </summary>
    public System.Action<System.String> System_Action_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The null-func action ignores the string.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for Action<string>.
            System_Action_string_Event target = new System_Action_string_Event(func, self);
            System.Action<System.String> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for Action<string>.
            System_Action_string_Event target = new System_Action_string_Event(func);
            System.Action<System.String> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against Action&lt;string&gt;; a UnityAction&lt;string&gt; is a different type for
    /// this check.
    /// </summary>
    private bool Check_System_Action_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.String>), L, pos);
    }


    /// <summary>
    /// Pushes an existing Action&lt;string&gt; onto L.
    /// </summary>
    private void Push_System_Action_string(IntPtr L, System.Action<System.String> o)
    {
        ToLua.Push(L, o);
    }

    public System.Action<UnityEngine.Object> System_Action_UnityEngine_Object(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Without a function the Unity object argument is ignored.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for Action<UnityEngine.Object>.
            System_Action_UnityEngine_Object_Event target = new System_Action_UnityEngine_Object_Event(func, self);
            System.Action<UnityEngine.Object> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for Action<UnityEngine.Object>.
            System_Action_UnityEngine_Object_Event target = new System_Action_UnityEngine_Object_Event(func);
            System.Action<UnityEngine.Object> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for Action&lt;UnityEngine.Object&gt; at index pos.
    /// </summary>
    private bool Check_System_Action_UnityEngine_Object(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Object>), L, pos);
    }


    /// <summary>
    /// Pushes an existing Action&lt;UnityEngine.Object&gt; onto L.
    /// </summary>
    private void Push_System_Action_UnityEngine_Object(IntPtr L, System.Action<UnityEngine.Object> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;int, string&gt; forwarding both arguments to Lua.
    /// </summary>
    public System.Action<System.Int32, System.String> System_Action_int_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The no-op version ignores the int and the string.
            return (param0, param1) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for Action<int, string>.
            System_Action_int_string_Event target = new System_Action_int_string_Event(func, self);
            System.Action<System.Int32, System.String> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for Action<int, string>.
            System_Action_int_string_Event target = new System_Action_int_string_Event(func);
            System.Action<System.Int32, System.String> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against Action&lt;int, string&gt;.
    /// </summary>
    private bool Check_System_Action_int_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Int32, System.String>), L, pos);
    }


    /// <summary>
    /// Pushes an existing Action&lt;int, string&gt; onto L.
    /// </summary>
    private void Push_System_Action_int_string(IntPtr L, System.Action<System.Int32, System.String> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Game.Callback_NetMessage_Handle, a three-parameter delegate with no return value,
    /// backed by a Lua function.
    /// </summary>
    public Game.Callback_NetMessage_Handle Game_Callback_NetMessage_Handle(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // All three arguments are accepted and ignored when func is null.
            return (param0, param1, param2) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for Game.Callback_NetMessage_Handle.
            Game_Callback_NetMessage_Handle_Event target = new Game_Callback_NetMessage_Handle_Event(func, self);
            Game.Callback_NetMessage_Handle result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for Game.Callback_NetMessage_Handle.
            Game_Callback_NetMessage_Handle_Event target = new Game_Callback_NetMessage_Handle_Event(func);
            Game.Callback_NetMessage_Handle result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for Game.Callback_NetMessage_Handle at index pos.
    /// </summary>
    private bool Check_Game_Callback_NetMessage_Handle(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Game.Callback_NetMessage_Handle), L, pos);
    }


    /// <summary>
    /// Pushes an existing Game.Callback_NetMessage_Handle onto L.
    /// </summary>
    private void Push_Game_Callback_NetMessage_Handle(IntPtr L, Game.Callback_NetMessage_Handle o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds Game.RollingWindow.RefreshChildContentDelegate, a two-parameter delegate with no
    /// return value, backed by Lua.
    /// </summary>
    public Game.RollingWindow.RefreshChildContentDelegate Game_RollingWindow_RefreshChildContentDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no function, both arguments are discarded.
            return (param0, param1) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for RefreshChildContentDelegate.
            Game_RollingWindow_RefreshChildContentDelegate_Event target = new Game_RollingWindow_RefreshChildContentDelegate_Event(func, self);
            Game.RollingWindow.RefreshChildContentDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for RefreshChildContentDelegate.
            Game_RollingWindow_RefreshChildContentDelegate_Event target = new Game_RollingWindow_RefreshChildContentDelegate_Event(func);
            Game.RollingWindow.RefreshChildContentDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against Game.RollingWindow.RefreshChildContentDelegate.
    /// </summary>
    private bool Check_Game_RollingWindow_RefreshChildContentDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Game.RollingWindow.RefreshChildContentDelegate), L, pos);
    }


    /// <summary>
    /// Pushes an existing RefreshChildContentDelegate onto L.
    /// </summary>
    private void Push_Game_RollingWindow_RefreshChildContentDelegate(IntPtr L, Game.RollingWindow.RefreshChildContentDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds Game.RollingWindow.RollFocusDelegate, a three-parameter delegate with no return
    /// value.
    /// </summary>
    public Game.RollingWindow.RollFocusDelegate Game_RollingWindow_RollFocusDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The null-func version ignores its three arguments.
            return (param0, param1, param2) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for RollFocusDelegate.
            Game_RollingWindow_RollFocusDelegate_Event target = new Game_RollingWindow_RollFocusDelegate_Event(func, self);
            Game.RollingWindow.RollFocusDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for RollFocusDelegate.
            Game_RollingWindow_RollFocusDelegate_Event target = new Game_RollingWindow_RollFocusDelegate_Event(func);
            Game.RollingWindow.RollFocusDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for RollFocusDelegate at index pos.
    /// </summary>
    private bool Check_Game_RollingWindow_RollFocusDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Game.RollingWindow.RollFocusDelegate), L, pos);
    }


    /// <summary>
    /// Pushes an existing RollFocusDelegate onto L.
    /// </summary>
    private void Push_Game_RollingWindow_RollFocusDelegate(IntPtr L, Game.RollingWindow.RollFocusDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds Game.RollingWindow.FinishAutoMove, a one-parameter delegate with no return value.
    /// </summary>
    public Game.RollingWindow.FinishAutoMove Game_RollingWindow_FinishAutoMove(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Without a function the single argument is ignored.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for FinishAutoMove.
            Game_RollingWindow_FinishAutoMove_Event target = new Game_RollingWindow_FinishAutoMove_Event(func, self);
            Game.RollingWindow.FinishAutoMove result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for FinishAutoMove.
            Game_RollingWindow_FinishAutoMove_Event target = new Game_RollingWindow_FinishAutoMove_Event(func);
            Game.RollingWindow.FinishAutoMove result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against Game.RollingWindow.FinishAutoMove.
    /// </summary>
    private bool Check_Game_RollingWindow_FinishAutoMove(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Game.RollingWindow.FinishAutoMove), L, pos);
    }


    /// <summary>
    /// Pushes an existing FinishAutoMove delegate onto L.
    /// </summary>
    private void Push_Game_RollingWindow_FinishAutoMove(IntPtr L, Game.RollingWindow.FinishAutoMove o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds Game.PagesView.FinishTurnPage, a one-parameter delegate with no return value, backed
    /// by Lua.
    /// </summary>
    public Game.PagesView.FinishTurnPage Game_PagesView_FinishTurnPage(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The no-op version discards its argument.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for FinishTurnPage.
            Game_PagesView_FinishTurnPage_Event target = new Game_PagesView_FinishTurnPage_Event(func, self);
            Game.PagesView.FinishTurnPage result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for FinishTurnPage.
            Game_PagesView_FinishTurnPage_Event target = new Game_PagesView_FinishTurnPage_Event(func);
            Game.PagesView.FinishTurnPage result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for Game.PagesView.FinishTurnPage at index pos.
    /// </summary>
    private bool Check_Game_PagesView_FinishTurnPage(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Game.PagesView.FinishTurnPage), L, pos);
    }


    /// <summary>
    /// Pushes an existing FinishTurnPage delegate onto L.
    /// </summary>
    private void Push_Game_PagesView_FinishTurnPage(IntPtr L, Game.PagesView.FinishTurnPage o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;Game.UICanvas&gt; backed by a Lua function.
    /// </summary>
    public System.Action<Game.UICanvas> System_Action_Game_UICanvas(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no function the Game.UICanvas argument is ignored.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for Action<Game.UICanvas>.
            System_Action_Game_UICanvas_Event target = new System_Action_Game_UICanvas_Event(func, self);
            System.Action<Game.UICanvas> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for Action<Game.UICanvas>.
            System_Action_Game_UICanvas_Event target = new System_Action_Game_UICanvas_Event(func);
            System.Action<Game.UICanvas> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against Action&lt;Game.UICanvas&gt;.
    /// </summary>
    private bool Check_System_Action_Game_UICanvas(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<Game.UICanvas>), L, pos);
    }


    /// <summary>
    /// Pushes an existing Action&lt;Game.UICanvas&gt; onto L.
    /// </summary>
    private void Push_System_Action_Game_UICanvas(IntPtr L, System.Action<Game.UICanvas> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Canvas.WillRenderCanvases, a parameterless notification, backed by Lua.
    /// </summary>
    public UnityEngine.Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The null-func version does nothing when invoked.
            return () =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for WillRenderCanvases.
            UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func, self);
            UnityEngine.Canvas.WillRenderCanvases result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for WillRenderCanvases.
            UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func);
            UnityEngine.Canvas.WillRenderCanvases result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for Canvas.WillRenderCanvases at index pos.
    /// </summary>
    private bool Check_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Canvas.WillRenderCanvases), L, pos);
    }


    /// <summary>
    /// Pushes an existing WillRenderCanvases delegate onto L.
    /// </summary>
    private void Push_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, UnityEngine.Canvas.WillRenderCanvases o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;PointerEventData, object&gt;, pairing Unity pointer event data with an
    /// arbitrary object, both forwarded to Lua.
    /// </summary>
    public System.Action<UnityEngine.EventSystems.PointerEventData, System.Object> System_Action_UnityEngine_EventSystems_PointerEventData_object(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Both the event data and the object are ignored when func is null.
            return (param0, param1) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for Action<PointerEventData, object>.
            System_Action_UnityEngine_EventSystems_PointerEventData_object_Event target = new System_Action_UnityEngine_EventSystems_PointerEventData_object_Event(func, self);
            System.Action<UnityEngine.EventSystems.PointerEventData, System.Object> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for Action<PointerEventData, object>.
            System_Action_UnityEngine_EventSystems_PointerEventData_object_Event target = new System_Action_UnityEngine_EventSystems_PointerEventData_object_Event(func);
            System.Action<UnityEngine.EventSystems.PointerEventData, System.Object> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against Action&lt;PointerEventData, object&gt;.
    /// </summary>
    private bool Check_System_Action_UnityEngine_EventSystems_PointerEventData_object(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.EventSystems.PointerEventData, System.Object>), L, pos);
    }


    /// <summary>
    /// Pushes an existing Action&lt;PointerEventData, object&gt; onto L.
    /// </summary>
    private void Push_System_Action_UnityEngine_EventSystems_PointerEventData_object(IntPtr L, System.Action<UnityEngine.EventSystems.PointerEventData, System.Object> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds DynamicInfinityItem.OnSelect, a one-parameter delegate with no return value, backed
    /// by Lua.
    /// </summary>
    public DynamicInfinityItem.OnSelect DynamicInfinityItem_OnSelect(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no function the argument is discarded.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for DynamicInfinityItem.OnSelect.
            DynamicInfinityItem_OnSelect_Event target = new DynamicInfinityItem_OnSelect_Event(func, self);
            DynamicInfinityItem.OnSelect result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for DynamicInfinityItem.OnSelect.
            DynamicInfinityItem_OnSelect_Event target = new DynamicInfinityItem_OnSelect_Event(func);
            DynamicInfinityItem.OnSelect result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for DynamicInfinityItem.OnSelect at index pos.
    /// </summary>
    private bool Check_DynamicInfinityItem_OnSelect(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DynamicInfinityItem.OnSelect), L, pos);
    }


    /// <summary>
    /// Pushes an existing OnSelect delegate onto L.
    /// </summary>
    private void Push_DynamicInfinityItem_OnSelect(IntPtr L, DynamicInfinityItem.OnSelect o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds DynamicInfinityItem.OnUpdateData, also a one-parameter delegate with no return value.
    /// </summary>
    public DynamicInfinityItem.OnUpdateData DynamicInfinityItem_OnUpdateData(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The no-op version ignores its argument.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for DynamicInfinityItem.OnUpdateData.
            DynamicInfinityItem_OnUpdateData_Event target = new DynamicInfinityItem_OnUpdateData_Event(func, self);
            DynamicInfinityItem.OnUpdateData result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for DynamicInfinityItem.OnUpdateData.
            DynamicInfinityItem_OnUpdateData_Event target = new DynamicInfinityItem_OnUpdateData_Event(func);
            DynamicInfinityItem.OnUpdateData result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against DynamicInfinityItem.OnUpdateData.
    /// </summary>
    private bool Check_DynamicInfinityItem_OnUpdateData(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DynamicInfinityItem.OnUpdateData), L, pos);
    }


    /// <summary>
    /// Pushes an existing OnUpdateData delegate onto L.
    /// </summary>
    private void Push_DynamicInfinityItem_OnUpdateData(IntPtr L, DynamicInfinityItem.OnUpdateData o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;GameObject, object&gt;, pairing a GameObject with an arbitrary object
    /// for the Lua side.
    /// </summary>
    public System.Action<UnityEngine.GameObject, System.Object> System_Action_UnityEngine_GameObject_object(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Both arguments are discarded when func is null.
            return (param0, param1) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for Action<GameObject, object>.
            System_Action_UnityEngine_GameObject_object_Event target = new System_Action_UnityEngine_GameObject_object_Event(func, self);
            System.Action<UnityEngine.GameObject, System.Object> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for Action<GameObject, object>.
            System_Action_UnityEngine_GameObject_object_Event target = new System_Action_UnityEngine_GameObject_object_Event(func);
            System.Action<UnityEngine.GameObject, System.Object> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for Action&lt;GameObject, object&gt; at index pos.
    /// </summary>
    private bool Check_System_Action_UnityEngine_GameObject_object(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.GameObject, System.Object>), L, pos);
    }


    /// <summary>
    /// Pushes an existing Action&lt;GameObject, object&gt; onto L.
    /// </summary>
    private void Push_System_Action_UnityEngine_GameObject_object(IntPtr L, System.Action<UnityEngine.GameObject, System.Object> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;VertexHelper&gt; backed by a Lua function, following the same null,
    /// self-bound and plain branches as every factory above.
    /// </summary>
    public System.Action<UnityEngine.UI.VertexHelper> System_Action_UnityEngine_UI_VertexHelper(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Without a function the VertexHelper is received and left untouched, so nothing is
            // added to or removed from it.
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            // Self-bound wrapper for Action<VertexHelper>; the MethodInfo recorded on it is
            // CallWithSelf's.
            System_Action_UnityEngine_UI_VertexHelper_Event target = new System_Action_UnityEngine_UI_VertexHelper_Event(func, self);
            System.Action<UnityEngine.UI.VertexHelper> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            // func-only wrapper for Action<VertexHelper>; the delegate binds to Call, and each
            // call of this factory yields a distinct delegate.
            System_Action_UnityEngine_UI_VertexHelper_Event target = new System_Action_UnityEngine_UI_VertexHelper_Event(func);
            System.Action<UnityEngine.UI.VertexHelper> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }






    #endregion
}
