// Stands in for ToLua's runtime: LuaInterface.ToLua, the helpers the generated wraps use to read their
// arguments from the Lua stack and push their results. Failed checks throw LuaException; the wrap's catch
// (or the trampoline) turns it into a Lua error. The engine-typed members are in ToLua.Unity.cs.
using System;

namespace LuaInterface
{
    public static partial class ToLua
    {
        public static void Push(IntPtr L, object o)
        {
            if (o == null)
            {
                LuaDLL.lua_pushnil(L);
                return;
            }
            if (PushUnity(L, o)) return;
            switch (o)
            {
                case string s: LuaDLL.lua_pushstring(L, s); return;
                case bool b: LuaDLL.lua_pushboolean(L, b); return;
                case LuaBaseRef r: r.PushSelf(L); return;
                case LuaByteBuffer bb: if (bb.buffer == null) LuaDLL.lua_pushnil(L); else LuaDLL.lua_pushbytes(L, bb.buffer); return;
                case Enum e: PushObject(L, e); return;
            }
            switch (Type.GetTypeCode(o.GetType()))
            {
                case TypeCode.Char: case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                    LuaDLL.lua_pushinteger(L, Convert.ToInt64(o));
                    return;
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    LuaDLL.lua_pushnumber(L, Convert.ToDouble(o));
                    return;
            }
            if (o is ValueType) PushValue(L, (ValueType)o);
            else PushObject(L, o);
        }

        // A userdata with the metatable of the nearest registered type; the same object always gives the
        // same userdata, and a missing or destroyed object gives nil.
        public static void PushObject(IntPtr L, object o)
        {
            if (o == null || IsDestroyed(o)) LuaDLL.lua_pushnil(L);
            else LuaState.Get(L).PushObject(L, o);
        }

        public static void PushSealed<T>(IntPtr L, T o)
        {
            PushObject(L, o);
        }

        // A new userdata holding a boxed copy of the struct.
        public static void PushValue(IntPtr L, ValueType o)
        {
            if (o == null) LuaDLL.lua_pushnil(L);
            else LuaState.Get(L).PushCopy(L, o);
        }

        // Replaces the copy held by the userdata at pos, after a method changed the unboxed struct.
        public static void SetBack(IntPtr L, int pos, object o)
        {
            LuaState.Get(L).SetObject(L, pos, o);
        }

        public static object ToObject(IntPtr L, int pos)
        {
            return LuaState.Get(L).GetObject(L, pos);
        }

        public static object ToVarObject(IntPtr L, int pos)
        {
            switch (LuaDLL.lua_type(L, pos))
            {
                case LuaDLL.LUA_TBOOLEAN: return LuaDLL.lua_toboolean(L, pos);
                case LuaDLL.LUA_TNUMBER: return LuaDLL.lua_tonumber(L, pos);
                case LuaDLL.LUA_TSTRING: return LuaDLL.lua_tostring(L, pos);
                // A table is always returned here as a LuaTable reference; ToLua first checks a
                // table's value type and can return a Vector3 or Color instead.
                case LuaDLL.LUA_TTABLE: return LuaState.Get(L).GetRef(L, pos, true);
                case LuaDLL.LUA_TFUNCTION: return LuaState.Get(L).GetRef(L, pos, false);
                case LuaDLL.LUA_TUSERDATA: return ToObject(L, pos);
                case LuaDLL.LUA_TLIGHTUSERDATA: return LuaDLL.lua_touserdata(L, pos);
                default: return null;
            }
        }

        public static object[] ToParamsObject(IntPtr L, int start, int count)
        {
            object[] args = new object[Math.Max(count, 0)];
            for (int i = 0; i < args.Length; i++) args[i] = ToVarObject(L, start + i);
            return args;
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = LuaDLL.lua_gettop(L);
            if (n != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
        }

        public static object CheckObject<T>(IntPtr L, int pos) where T : class
        {
            return CheckObject(L, pos, typeof(T));
        }

        // nil gives null for classes and an error for structs; a number is taken for an enum.
        public static object CheckObject(IntPtr L, int pos, Type t)
        {
            int lt = LuaDLL.lua_type(L, pos);
            if (lt <= LuaDLL.LUA_TNIL && !t.IsValueType) return null;
            object o = ToObject(L, pos);
            if (o != null && t.IsInstanceOfType(o)) return o;
            if (t.IsEnum && lt == LuaDLL.LUA_TNUMBER) return Enum.ToObject(t, (long)LuaDLL.lua_tonumber(L, pos));
            throw new LuaException(string.Format("{0} expected, got {1}", LuaMisc.GetTypeName(t),
                o != null ? LuaMisc.GetTypeName(o.GetType()) : LuaDLL.luaL_typename(L, pos)));
        }

        // Reads a value of any type t: the conversion behind StackTraits<T>.Check and delegate results.
        public static object CheckVar(IntPtr L, int pos, Type t)
        {
            if (t == typeof(object)) return ToVarObject(L, pos);
            if (t == typeof(string)) return CheckString(L, pos);
            if (t == typeof(bool)) return LuaDLL.luaL_checkboolean(L, pos);
            if (t.IsPrimitive)
            {
                double d = LuaDLL.luaL_checknumber(L, pos);
                return Convert.ChangeType(t == typeof(float) || t == typeof(double) ? d : Math.Truncate(d), t);
            }
            if (t == typeof(LuaFunction)) return CheckLuaFunction(L, pos);
            if (t == typeof(LuaTable)) return CheckLuaTable(L, pos);
            if (t == typeof(byte[])) return CheckByteBuffer(L, pos);
            if (t == typeof(LuaByteBuffer)) return new LuaByteBuffer(CheckByteBuffer(L, pos));
            if (typeof(Delegate).IsAssignableFrom(t)) return CheckDelegate(t, L, pos);
            object v;
            if (ToUnity(L, pos, t, out v)) return v;
            return CheckObject(L, pos, t);
        }

        public static string CheckString(IntPtr L, int pos)
        {
            int lt = LuaDLL.lua_type(L, pos);
            if (lt == LuaDLL.LUA_TSTRING || lt == LuaDLL.LUA_TNUMBER) return LuaDLL.lua_tostring(L, pos);
            if (lt <= LuaDLL.LUA_TNIL) return null;
            string s = ToObject(L, pos) as string;
            if (s == null) throw LuaDLL.ArgError(L, pos, "string");
            return s;
        }

        public static string ToString(IntPtr L, int pos)
        {
            return LuaDLL.lua_tostring(L, pos);
        }

        public static string[] CheckStringArray(IntPtr L, int pos)
        {
            return CheckArray(L, pos, CheckString);
        }

        public static T[] CheckStructArray<T>(IntPtr L, int pos) where T : struct
        {
            return CheckArray(L, pos, StackTraits<T>.Check);
        }

        // A Lua array (table) read element by element, or a userdata holding a T[].
        static T[] CheckArray<T>(IntPtr L, int pos, Func<IntPtr, int, T> read)
        {
            int lt = LuaDLL.lua_type(L, pos);
            if (lt <= LuaDLL.LUA_TNIL) return null;
            if (lt == LuaDLL.LUA_TTABLE)
            {
                pos = LuaDLL.lua_absindex(L, pos);
                T[] array = new T[(int)LuaDLL.lua_rawlen(L, pos)];
                for (int i = 0; i < array.Length; i++)
                {
                    LuaDLL.lua_rawgeti(L, pos, i + 1);
                    array[i] = read(L, LuaDLL.lua_gettop(L));
                    LuaDLL.lua_pop(L, 1);
                }
                return array;
            }
            T[] held = ToObject(L, pos) as T[];
            if (held == null) throw LuaDLL.ArgError(L, pos, LuaMisc.GetTypeName(typeof(T[])));
            return held;
        }

        // A Lua string as its raw bytes (no text decoding).
        public static byte[] CheckByteBuffer(IntPtr L, int pos)
        {
            int lt = LuaDLL.lua_type(L, pos);
            if (lt == LuaDLL.LUA_TSTRING) return LuaDLL.lua_tobytes(L, pos);
            if (lt <= LuaDLL.LUA_TNIL) return null;
            object o = ToObject(L, pos);
            if (o is byte[]) return (byte[])o;
            if (o is LuaByteBuffer) return ((LuaByteBuffer)o).buffer;
            throw LuaDLL.ArgError(L, pos, "string");
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int pos)
        {
            int lt = LuaDLL.lua_type(L, pos);
            if (lt <= LuaDLL.LUA_TNIL) return null;
            if (lt != LuaDLL.LUA_TFUNCTION) throw LuaDLL.ArgError(L, pos, "function");
            return (LuaFunction)LuaState.Get(L).GetRef(L, pos, false);
        }

        public static LuaFunction ToLuaFunction(IntPtr L, int pos)
        {
            if (LuaDLL.lua_type(L, pos) != LuaDLL.LUA_TFUNCTION) return null;
            return (LuaFunction)LuaState.Get(L).GetRef(L, pos, false);
        }

        public static LuaTable CheckLuaTable(IntPtr L, int pos)
        {
            int lt = LuaDLL.lua_type(L, pos);
            if (lt <= LuaDLL.LUA_TNIL) return null;
            if (lt != LuaDLL.LUA_TTABLE) throw LuaDLL.ArgError(L, pos, "table");
            return (LuaTable)LuaState.Get(L).GetRef(L, pos, true);
        }

        public static Delegate CheckDelegate<T>(IntPtr L, int pos)
        {
            return CheckDelegate(typeof(T), L, pos);
        }

        // A Lua function becomes a delegate of type t (DelegateTraits); a userdata must hold one already.
        public static Delegate CheckDelegate(Type t, IntPtr L, int pos)
        {
            int lt = LuaDLL.lua_type(L, pos);
            if (lt <= LuaDLL.LUA_TNIL) return null;
            if (lt == LuaDLL.LUA_TFUNCTION) return DelegateTraits.Create(t, ToLuaFunction(L, pos), null, false);
            object o = ToObject(L, pos);
            if (o is Delegate && t.IsInstanceOfType(o)) return (Delegate)o;
            throw LuaDLL.ArgError(L, pos, LuaMisc.GetTypeName(t));
        }

        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            LuaDLL.lua_pushstring(L, o != null ? o.ToString() : "null");
            return 1;
        }

        // __add and __sub of EventObject: `obj.Event + f` gives an EventObject the event setter adds.
        internal static int op_EventAdd(IntPtr L)
        {
            return ChangeEvent(L, EventOp.Add);
        }

        internal static int op_EventSub(IntPtr L)
        {
            return ChangeEvent(L, EventOp.Sub);
        }

        // arr[i] and arr.Length of an array userdata.
        internal static int op_ArrayGet(IntPtr L)
        {
            Array a = (Array)CheckObject(L, 1, typeof(Array));
            Push(L, a.GetValue((int)LuaDLL.luaL_checknumber(L, 2)));
            return 1;
        }

        internal static int get_ArrayLength(IntPtr L)
        {
            LuaDLL.lua_pushinteger(L, ((Array)CheckObject(L, 1, typeof(Array))).Length);
            return 1;
        }

        static int ChangeEvent(IntPtr L, EventOp op)
        {
            EventObject ev = (EventObject)CheckObject(L, 1, typeof(EventObject));
            ev.func = CheckDelegate(ev.type, L, 2);
            ev.op = op;
            PushObject(L, ev);
            return 1;
        }
    }
}
