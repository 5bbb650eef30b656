// Stands in for ToLua's runtime: TypeChecker (overload checks of the generated wraps), TypeTraits<T>,
// StackTraits<T> and DelegateTraits<T> (per-type checks, pushes and delegate factories that the wraps and
// DelegateFactory register). A delegate type with no registered factory gets one made by reflection.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;

namespace LuaInterface
{
    public static class TypeChecker
    {
        public static bool CheckTypes<T1>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos);
        }

        public static bool CheckTypes<T1, T2>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos) && TypeTraits<T2>.Check(L, pos + 1);
        }

        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2>(L, pos) && TypeTraits<T3>.Check(L, pos + 2);
        }

        public static bool CheckTypes<T1, T2, T3, T4>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2>(L, pos) && CheckTypes<T3, T4>(L, pos + 2);
        }

        public static bool CheckEnumType(Type t, IntPtr L, int pos)
        {
            object o = ToLua.ToObject(L, pos);
            return o != null && o.GetType() == t;
        }

        public static bool CheckDelegateType(Type t, IntPtr L, int pos)
        {
            int lt = LuaDLL.lua_type(L, pos);
            if (lt <= LuaDLL.LUA_TNIL || lt == LuaDLL.LUA_TFUNCTION) return true;
            object o = ToLua.ToObject(L, pos);
            return o is Delegate && t.IsInstanceOfType(o);
        }

        // Whether the value at pos can stand for a t. A number does not pass for a string.
        public static bool CheckType(Type t, IntPtr L, int pos)
        {
            int lt = LuaDLL.lua_type(L, pos);
            bool isNil = lt <= LuaDLL.LUA_TNIL;
            if (t == typeof(object)) return true;
            if (t == typeof(string)) return lt == LuaDLL.LUA_TSTRING || isNil;
            if (t == typeof(bool)) return lt == LuaDLL.LUA_TBOOLEAN;
            if (t.IsPrimitive) return lt == LuaDLL.LUA_TNUMBER;
            if (t == typeof(LuaFunction)) return lt == LuaDLL.LUA_TFUNCTION || isNil;
            if (t == typeof(LuaTable)) return lt == LuaDLL.LUA_TTABLE || isNil;
            if (t == typeof(LuaByteBuffer) || t == typeof(byte[])) return lt == LuaDLL.LUA_TSTRING || isNil;
            if (typeof(Delegate).IsAssignableFrom(t)) return CheckDelegateType(t, L, pos);
            if (t.IsEnum) return CheckEnumType(t, L, pos);
            if (ToLua.IsTableType(t)) return lt == LuaDLL.LUA_TTABLE;
            if (isNil) return !t.IsValueType;
            object o = ToLua.ToObject(L, pos);
            return o != null && t.IsInstanceOfType(o);
        }
    }

    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check = DefaultCheck;

        public static void Init(Func<IntPtr, int, bool> check)
        {
            if (check != null) Check = check;
        }

        static bool DefaultCheck(IntPtr L, int pos)
        {
            return TypeChecker.CheckType(typeof(T), L, pos);
        }
    }

    /// <summary>
    /// This stub has only Push and Check, which can be replaced by assigning the fields directly.
    /// ToLua's StackTraits&lt;T&gt; also has an Init method that sets them and a To reader, so a
    /// generated wrap that calls StackTraits&lt;T&gt;.Init or reads StackTraits&lt;T&gt;.To will
    /// not compile against it.
    /// </summary>
    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = DefaultPush;
        public static Func<IntPtr, int, T> Check = DefaultCheck;

        static void DefaultPush(IntPtr L, T o)
        {
            ToLua.Push(L, o);
        }

        static T DefaultCheck(IntPtr L, int pos)
        {
            return (T)ToLua.CheckVar(L, pos, typeof(T));
        }
    }

    public static class DelegateTraits<T>
    {
        // create(func, self, withSelf) gives a delegate whose target is a LuaDelegate.
        public static void Init(Func<LuaFunction, LuaTable, bool, T> create)
        {
            DelegateTraits.factories[typeof(T)] = (f, s, flag) => (Delegate)(object)create(f, s, flag);
        }

        public static Delegate Create(LuaFunction func)
        {
            return DelegateTraits.Create(typeof(T), func, null, false);
        }

        public static Delegate Create(LuaFunction func, LuaTable self)
        {
            return DelegateTraits.Create(typeof(T), func, self, true);
        }
    }

    internal static class DelegateTraits
    {
        internal static readonly Dictionary<Type, Func<LuaFunction, LuaTable, bool, Delegate>> factories = new Dictionary<Type, Func<LuaFunction, LuaTable, bool, Delegate>>();
        static readonly Dictionary<Type, DynamicMethod> callers = new Dictionary<Type, DynamicMethod>();

        // One LuaDelegate per Lua function (and self) is kept by the state, so a delegate made twice
        // from the same function is equal to the first and can be removed from an event with it.
        internal static Delegate Create(Type t, LuaFunction func, LuaTable self, bool withSelf)
        {
            Func<LuaFunction, LuaTable, bool, Delegate> factory;
            factories.TryGetValue(t, out factory);
            if (func is null) return factory != null ? factory(null, null, withSelf) : Bind(t, new ReflectedLuaDelegate(null, null));

            LuaState state = func.GetLuaState();
            LuaDelegate target = withSelf ? state.GetLuaDelegate(func, self) : state.GetLuaDelegate(func);
            Delegate d = target != null ? Bind(t, target) : null;
            if (d != null) return d;

            d = factory != null ? factory(func, self, withSelf) : Bind(t, new ReflectedLuaDelegate(func, withSelf ? self : null));
            target = d.Target as LuaDelegate;
            if (target == null) return d;
            if (withSelf) state.AddLuaDelegate(target, func, self);
            else state.AddLuaDelegate(target, func);
            return d;
        }

        // A delegate of type t on target's method, or null when the method does not fit t.
        static Delegate Bind(Type t, LuaDelegate target)
        {
            if (target is ReflectedLuaDelegate) return Caller(t).CreateDelegate(t, target);
            if (target.method == null) return null;
            return Delegate.CreateDelegate(t, target, target.method, false);
        }

        // A method (ReflectedLuaDelegate target, args of t...) that boxes the arguments into
        // target.Invoke and unboxes its result.
        static DynamicMethod Caller(Type t)
        {
            DynamicMethod dm;
            if (callers.TryGetValue(t, out dm)) return dm;
            MethodInfo invoke = t.GetMethod("Invoke");
            ParameterInfo[] ps = invoke.GetParameters();
            Type[] args = new Type[ps.Length + 1];
            args[0] = typeof(ReflectedLuaDelegate);
            for (int i = 0; i < ps.Length; i++) args[i + 1] = ps[i].ParameterType;

            dm = new DynamicMethod("LuaCall_" + t.Name, invoke.ReturnType, args, typeof(ReflectedLuaDelegate), true);
            ILGenerator il = dm.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldc_I4, ps.Length);
            il.Emit(OpCodes.Newarr, typeof(object));
            for (int i = 0; i < ps.Length; i++)
            {
                il.Emit(OpCodes.Dup);
                il.Emit(OpCodes.Ldc_I4, i);
                il.Emit(OpCodes.Ldarg, i + 1);
                if (ps[i].ParameterType.IsValueType) il.Emit(OpCodes.Box, ps[i].ParameterType);
                il.Emit(OpCodes.Stelem_Ref);
            }
            il.Emit(OpCodes.Ldtoken, invoke.ReturnType);
            il.Emit(OpCodes.Call, typeof(Type).GetMethod("GetTypeFromHandle"));
            il.Emit(OpCodes.Call, typeof(ReflectedLuaDelegate).GetMethod("Invoke"));
            if (invoke.ReturnType == typeof(void)) il.Emit(OpCodes.Pop);
            else il.Emit(OpCodes.Unbox_Any, invoke.ReturnType);
            il.Emit(OpCodes.Ret);
            callers[t] = dm;
            return dm;
        }
    }

    // The target of a delegate made by reflection: calls func (self first when set) with the arguments.
    internal sealed class ReflectedLuaDelegate : LuaDelegate
    {
        public ReflectedLuaDelegate(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public object Invoke(object[] args, Type result)
        {
            if (func is null) return result.IsValueType && result != typeof(void) ? Activator.CreateInstance(result) : null;
            func.BeginPCall();
            if (!(self is null)) func.Push(self);
            foreach (object a in args) func.Push(a);
            func.PCall();
            object r = result == typeof(void) ? null : func.CheckResult(result);
            func.EndPCall();
            return r;
        }
    }
}
