// Stands in for ToLua's runtime: LuaBaseRef, LuaFunction and LuaTable, C# handles on Lua values kept in
// the registry. The same Lua value always gives the same handle, counted: each hand-out needs one Dispose.
// A disposed handle compares equal to null. Handles dropped without Dispose are released by LuaState.Collect.
// Calling a function whose state was closed throws LuaException.
using System;
using System.Collections.Generic;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        protected int reference;
        protected LuaState luaState;
        internal int count = 1;

        protected LuaBaseRef(int reference, LuaState state)
        {
            this.reference = reference;
            luaState = state;
        }

        ~LuaBaseRef()
        {
            if (count > 0) luaState.finalized.Enqueue(reference);
        }

        public bool IsAlive
        {
            get { return count > 0 && luaState.L != IntPtr.Zero; }
        }

        public int GetReference()
        {
            return reference;
        }

        public LuaState GetLuaState()
        {
            return luaState;
        }

        public virtual void Dispose()
        {
            if (count <= 0 || --count > 0) return;
            GC.SuppressFinalize(this);
            if (luaState.L != IntPtr.Zero) luaState.ReleaseRef(reference);
        }

        internal void PushSelf(IntPtr L)
        {
            if (IsAlive) LuaDLL.lua_rawgeti(L, LuaDLL.LUA_REGISTRYINDEX, reference);
            else LuaDLL.lua_pushnil(L);
        }

        public static bool operator ==(LuaBaseRef a, LuaBaseRef b)
        {
            bool aNull = a is null || !a.IsAlive, bNull = b is null || !b.IsAlive;
            if (aNull || bNull) return aNull && bNull;
            return a.reference == b.reference && a.luaState == b.luaState;
        }

        public static bool operator !=(LuaBaseRef a, LuaBaseRef b)
        {
            return !(a == b);
        }

        public override bool Equals(object o)
        {
            return o is LuaBaseRef && this == (LuaBaseRef)o;
        }

        public override int GetHashCode()
        {
            return reference;
        }
    }

    public class LuaFunction : LuaBaseRef
    {
        // The stack tops saved by BeginPCall; a call may begin while another one runs.
        readonly List<int> calls = new List<int>();
        int resultPos;

        internal LuaFunction(int reference, LuaState state) : base(reference, state)
        {
        }

        IntPtr L
        {
            get { return luaState.L; }
        }

        // A function of a closed state cannot run: LuaException, never a read of the freed state.
        public void BeginPCall()
        {
            if (L == IntPtr.Zero) throw new LuaException("the Lua state of this function was closed");
            calls.Add(LuaDLL.lua_gettop(L));
            luaState.PushTraceback();
            PushSelf(L);
        }

        public void Push(object o)
        {
            ToLua.Push(L, o);
        }

        public void PushObject(object o)
        {
            ToLua.PushObject(L, o);
        }

        public void PushSealed<T>(T o)
        {
            ToLua.PushSealed(L, o);
        }

        public void PushValue<T>(T o) where T : struct
        {
            ToLua.PushValue(L, o);
        }

        // Runs the function with the arguments pushed since BeginPCall; its results stay on the stack for
        // the Check* calls. A Lua error restores the stack and throws LuaException (message and traceback).
        public void PCall()
        {
            int top = calls[calls.Count - 1];
            if (LuaDLL.lua_pcall(L, LuaDLL.lua_gettop(L) - top - 2, LuaDLL.LUA_MULTRET, top + 1) != 0)
            {
                calls.RemoveAt(calls.Count - 1);
                luaState.ThrowTop(top);
            }
            resultPos = top + 2;
        }

        public bool CheckBoolean()
        {
            return (bool)CheckResult(typeof(bool));
        }

        public double CheckNumber()
        {
            return (double)CheckResult(typeof(double));
        }

        public string CheckString()
        {
            return (string)CheckResult(typeof(string));
        }

        public T CheckValue<T>()
        {
            return (T)CheckResult(typeof(T));
        }

        // The next result read as t; a wrong type ends the call and throws.
        internal object CheckResult(Type t)
        {
            try
            {
                return ToLua.CheckVar(L, resultPos++, t);
            }
            catch
            {
                EndPCall();
                throw;
            }
        }

        public void EndPCall()
        {
            if (calls.Count == 0) return;
            LuaDLL.lua_settop(L, calls[calls.Count - 1]);
            calls.RemoveAt(calls.Count - 1);
        }

        public void Call()
        {
            BeginPCall();
            PCall();
            EndPCall();
        }

        public void Call<T1>(T1 arg1)
        {
            BeginPCall();
            StackTraits<T1>.Push(L, arg1);
            PCall();
            EndPCall();
        }

        public void Call<T1, T2>(T1 arg1, T2 arg2)
        {
            BeginPCall();
            StackTraits<T1>.Push(L, arg1);
            StackTraits<T2>.Push(L, arg2);
            PCall();
            EndPCall();
        }

        public void Call<T1, T2, T3>(T1 arg1, T2 arg2, T3 arg3)
        {
            BeginPCall();
            StackTraits<T1>.Push(L, arg1);
            StackTraits<T2>.Push(L, arg2);
            StackTraits<T3>.Push(L, arg3);
            PCall();
            EndPCall();
        }

        // Calls with any arguments and returns every result (numbers as double, tables as LuaTable,
        // functions as LuaFunction, userdata as their objects).
        public object[] Invoke(params object[] args)
        {
            BeginPCall();
            foreach (object a in args) ToLua.Push(L, a);
            PCall();
            object[] results = ToLua.ToParamsObject(L, resultPos, LuaDLL.lua_gettop(L) - resultPos + 1);
            EndPCall();
            return results;
        }
    }

    public class LuaTable : LuaBaseRef
    {
        internal LuaTable(int reference, LuaState state) : base(reference, state)
        {
        }

        // Raw field access (no metamethods), values converted as by ToLua.ToVarObject / ToLua.Push.
        public object this[string key]
        {
            get
            {
                IntPtr L = PushTable();
                LuaDLL.lua_pushstring(L, key);
                LuaDLL.lua_rawget(L, -2);
                object o = ToLua.ToVarObject(L, -1);
                LuaDLL.lua_pop(L, 2);
                return o;
            }
            set
            {
                IntPtr L = PushTable();
                LuaDLL.lua_pushstring(L, key);
                ToLua.Push(L, value);
                LuaDLL.lua_rawset(L, -3);
                LuaDLL.lua_pop(L, 1);
            }
        }

        IntPtr PushTable()
        {
            if (!IsAlive) throw new LuaException("the table was disposed");
            PushSelf(luaState.L);
            return luaState.L;
        }
    }
}
