// Stands in for ToLua's runtime: LuaInterface.LuaState, a Lua 5.4 state (KeraLua's liblua54) with the
// registration API of the generated wraps (modules, classes with base types, enums, static libraries),
// C# objects as userdata (arrays read with .Length and [i] from 0), Lua's typeof(Class), registry handles
// for Lua functions and tables, and running Lua code.
//
// Errors: a Lua error must never longjmp across a .NET frame. Every C# function Lua can call goes through
// one native trampoline that catches exceptions and, on an error (an exception, luaL_throw or
// toluaL_exception), returns normally with an error marker and the message; the Lua wrapper around it
// raises the error there with `error`. From C# only API that cannot raise is used; everything that may
// raise runs under lua_pcall, and its error comes back as LuaException. Lua's print writes to the engine's log.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace LuaInterface
{
    /// <summary>
    /// Only raw table access is made from C#, so, unlike lua_getglobal or lua_getfield, no read or
    /// write done here runs an __index or __newindex metamethod, and a metatable set on the globals
    /// table does not see them.
    /// </summary>
    public class LuaState : IDisposable
    {
        public IntPtr L;

        // Every C# function Lua can call; the trampoline finds it by the index held in its upvalue.
        static readonly List<LuaCSFunction> functions = new List<LuaCSFunction>();
        static readonly Dictionary<LuaCSFunction, int> functionIndex = new Dictionary<LuaCSFunction, int>();
        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        static readonly IntPtr Sentinel = Marshal.AllocHGlobal(2);
        static readonly IntPtr ClassTag = Sentinel + 1;
        static readonly IntPtr TrampolinePtr = GetTrampoline();
        static IntPtr lastL;
        static LuaState lastState;

        const string GET = ".get", SET = ".set", BASE = ".base";
        const string Prelude = @"
local SENT, GET, SET, BASE, log = ...
local rawget, rawset, getmetatable, tostring, error = rawget, rawset, getmetatable, tostring, error
local select, concat = select, table.concat
print = function(...)
    local t = {}
    for i = 1, select('#', ...) do t[i] = tostring((select(i, ...))) end
    log(concat(t, '\t'))
end
local function chk(a, ...)
    if a == SENT then error((...), 2) end
    return a, ...
end
local function wrap(raw)
    return function(...) return chk(raw(...)) end
end
local function lookup(cls, key)
    repeat
        local v = rawget(cls, key)
        if v ~= nil then return v end
        local g = rawget(rawget(cls, GET), key)
        if g ~= nil then return nil, g end
        cls = rawget(cls, BASE)
    until cls == nil
end
local function setter(cls, key)
    repeat
        local s = rawget(rawget(cls, SET), key)
        if s ~= nil then return s end
        cls = rawget(cls, BASE)
    until cls == nil
end
local function index(obj, key)
    local cls = getmetatable(obj)
    local v, g = lookup(cls, key)
    if g then return g(obj) end
    if v == nil and type(key) == 'number' then
        local geti = lookup(cls, '.geti')
        if geti then return geti(obj, key) end
    end
    if v == nil then error(""field or property '"" .. tostring(key) .. ""' does not exist"", 2) end
    return v
end
local function newindex(obj, key, val)
    local s = setter(getmetatable(obj), key)
    if s == nil then error(""field or property '"" .. tostring(key) .. ""' does not exist or is read-only"", 2) end
    return s(obj, val)
end
local function sindex(cls, key)
    local v, g = lookup(cls, key)
    if g then return g(cls) end
    return v
end
local function snewindex(cls, key, val)
    local s = setter(cls, key)
    if s == nil then return rawset(cls, key, val) end
    return s(cls, val)
end
local function traceback(msg)
    if type(msg) ~= 'string' then msg = tostring(msg) end
    return debug.traceback(msg, 2)
end
return wrap, index, newindex, { __index = sindex, __newindex = snewindex }, traceback";

        int wrapRef, indexRef, newindexRef, staticMetaRef, tracebackRef, udcacheRef, valueRefsRef;

        // C# objects held by userdata: the userdata stores the handle (index into objects).
        readonly List<object> objects = new List<object>();
        readonly Stack<int> freeHandles = new Stack<int>();
        readonly Dictionary<object, int> handles = new Dictionary<object, int>(new HandleComparer());

        readonly Dictionary<Type, int> classRefs = new Dictionary<Type, int>();
        readonly HashSet<Type> registered = new HashSet<Type>();
        readonly Dictionary<Type, int> metaCache = new Dictionary<Type, int>();
        readonly Stack<int> regTables = new Stack<int>();

        readonly Dictionary<int, WeakReference<LuaBaseRef>> refs = new Dictionary<int, WeakReference<LuaBaseRef>>();
        internal readonly ConcurrentQueue<int> finalized = new ConcurrentQueue<int>();
        readonly List<LuaBaseRef> delayed = new List<LuaBaseRef>();
        readonly Dictionary<long, WeakReference<LuaDelegate>> delegates = new Dictionary<long, WeakReference<LuaDelegate>>();

        public LuaState()
        {
            L = LuaDLL.luaL_newstate();
            LuaDLL.luaL_openlibs(L);
            states[L] = this;
            udcacheRef = NewRegistryTable("v");
            valueRefsRef = NewRegistryTable(null);

            if (LuaDLL.luaL_loadbuffer(L, Encoding.UTF8.GetBytes(Prelude), "=tolua") != 0) ThrowTop(0);
            LuaDLL.lua_pushlightuserdata(L, Sentinel);
            LuaDLL.lua_pushstring(L, GET);
            LuaDLL.lua_pushstring(L, SET);
            LuaDLL.lua_pushstring(L, BASE);
            PushFunction(ToLua.Print, false);
            if (LuaDLL.lua_pcall(L, 5, 5, 0) != 0) ThrowTop(0);
            tracebackRef = LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);
            staticMetaRef = LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);
            newindexRef = LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);
            indexRef = LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);
            wrapRef = LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);

            ClassRef(typeof(object));
            // The class of EventObject userdata: `obj.Event + f` and `obj.Event - f`.
            OpenTable(ClassRef(typeof(EventObject)));
            registered.Add(typeof(EventObject));
            RegFunction("__add", ToLua.op_EventAdd);
            RegFunction("__sub", ToLua.op_EventSub);
            EndTable();
            // The class of arrays that wraps push: `arr.Length` and `arr[i]` (from 0, as in C#).
            OpenTable(ClassRef(typeof(Array)));
            registered.Add(typeof(Array));
            RegFunction(".geti", ToLua.op_ArrayGet);
            RegVar("Length", ToLua.get_ArrayLength, null);
            EndTable();
            PushGlobals(L);
            PushFunction(TypeOf, true);
            RawSetField(-2, "typeof");
            LuaDLL.lua_pop(L, 1);
        }

        // Makes `require` find modules through LuaFileUtils.Instance (searched right after package.preload).
        public void Start()
        {
            int top = LuaDLL.lua_gettop(L);
            PushGlobals(L);
            RawGetField(-1, "package");
            RawGetField(-1, "searchers");
            int n = (int)LuaDLL.lua_rawlen(L, -1);
            for (int i = n; i >= 2; i--)
            {
                LuaDLL.lua_rawgeti(L, -1, i);
                LuaDLL.lua_rawseti(L, -2, i + 1);
            }
            PushFunction(Loader, true);
            LuaDLL.lua_rawseti(L, -2, 2);
            LuaDLL.lua_settop(L, top);
        }

        public static LuaState Get(IntPtr L)
        {
            if (L == lastL && lastState != null) return lastState;
            LuaState state;
            if (!states.TryGetValue(L, out state))
            {
                LuaDLL.lua_rawgeti(L, LuaDLL.LUA_REGISTRYINDEX, LuaDLL.LUA_RIDX_MAINTHREAD);
                states.TryGetValue(LuaDLL.lua_tothread(L, -1), out state);
                LuaDLL.lua_pop(L, 1);
            }
            lastL = L;
            lastState = state;
            return state;
        }

        public void AddSearchPath(string path)
        {
            LuaFileUtils.Instance.AddSearchPath(path);
        }

        // Lua's typeof(Class): the System.Type whose class table Class is.
        static int TypeOf(IntPtr L)
        {
            LuaState state = Get(L);
            foreach (KeyValuePair<Type, int> c in state.classRefs)
            {
                PushRef(L, c.Value);
                bool same = LuaDLL.lua_rawequal(L, 1, -1) != 0;
                LuaDLL.lua_pop(L, 1);
                if (same && state.registered.Contains(c.Key))
                {
                    ToLua.PushObject(L, c.Key);
                    return 1;
                }
            }
            return LuaDLL.luaL_throw(L, "typeof: a class expected, got " + LuaDLL.luaL_typename(L, 1));
        }

        // ---- running Lua ----

        public object[] DoString(string chunk, string chunkName = "LuaState.DoString")
        {
            return DoBuffer(Encoding.UTF8.GetBytes(chunk), chunkName);
        }

        public object[] DoFile(string fileName)
        {
            byte[] buffer = LuaFileUtils.Instance.ReadFile(fileName);
            if (buffer == null) throw new LuaException("cannot open " + fileName + ": no such file in the search paths");
            return DoBuffer(buffer, "@" + fileName);
        }

        public object Require(string name)
        {
            int top = LuaDLL.lua_gettop(L);
            PushTraceback();
            PushGlobals(L);
            RawGetField(-1, "require");
            LuaDLL.lua_rotate(L, -2, -1);
            LuaDLL.lua_pop(L, 1);
            LuaDLL.lua_pushstring(L, name);
            object[] r = PCallResults(top, 1);
            return r.Length > 0 ? r[0] : null;
        }

        public LuaFunction GetFunction(string name)
        {
            return this[name] as LuaFunction;
        }

        // A global by dotted name ("a.b.c"), read and written raw (no metamethods).
        public object this[string name]
        {
            get
            {
                int top = LuaDLL.lua_gettop(L);
                PushGlobals(L);
                foreach (string part in name.Split('.'))
                {
                    if (LuaDLL.lua_type(L, -1) != LuaDLL.LUA_TTABLE)
                    {
                        LuaDLL.lua_settop(L, top);
                        return null;
                    }
                    RawGetField(-1, part);
                }
                object o = ToLua.ToVarObject(L, -1);
                LuaDLL.lua_settop(L, top);
                return o;
            }
            set
            {
                int top = LuaDLL.lua_gettop(L);
                int dot = name.LastIndexOf('.');
                object parent = dot < 0 ? null : this[name.Substring(0, dot)];
                if (dot < 0) PushGlobals(L);
                else if (parent is LuaTable) ((LuaTable)parent).PushSelf(L);
                else throw new LuaException(name.Substring(0, dot) + " is not a table");
                LuaDLL.lua_pushstring(L, name.Substring(dot + 1));
                ToLua.Push(L, value);
                LuaDLL.lua_rawset(L, -3);
                LuaDLL.lua_settop(L, top);
            }
        }

        public void LuaGC()
        {
            // Takes no option: 2 is LUA_GCCOLLECT in Lua 5.4, so every call runs a full
            // collection.
            LuaDLL.lua_gc(L, 2, 0);
        }

        object[] DoBuffer(byte[] buffer, string chunkName)
        {
            int top = LuaDLL.lua_gettop(L);
            PushTraceback();
            if (LuaDLL.luaL_loadbuffer(L, buffer, chunkName) != 0) ThrowTop(top);
            return PCallResults(top, 0);
        }

        // Stack: top | traceback | function | nargs arguments. Returns the results and restores the stack.
        object[] PCallResults(int top, int nargs)
        {
            if (LuaDLL.lua_pcall(L, nargs, LuaDLL.LUA_MULTRET, top + 1) != 0) ThrowTop(top);
            object[] results = ToLua.ToParamsObject(L, top + 2, LuaDLL.lua_gettop(L) - top - 1);
            LuaDLL.lua_settop(L, top);
            return results;
        }

        internal void ThrowTop(int top)
        {
            string msg = LuaDLL.lua_tostring(L, -1) ?? "(error object is not a string)";
            LuaDLL.lua_settop(L, top);
            throw new LuaException(msg);
        }

        internal void PushTraceback()
        {
            LuaDLL.lua_rawgeti(L, LuaDLL.LUA_REGISTRYINDEX, tracebackRef);
        }

        // The searcher `require` calls: a loaded chunk, or a line for require's "module not found" message.
        static int Loader(IntPtr L)
        {
            string name = LuaDLL.lua_tostring(L, 1).Replace('.', '/');
            byte[] buffer = LuaFileUtils.Instance.ReadFile(name);
            if (buffer == null)
            {
                LuaDLL.lua_pushstring(L, "\n\tno file '" + name + ".lua' in the LuaFileUtils search paths");
                return 1;
            }
            if (LuaDLL.luaL_loadbuffer(L, buffer, "@" + name + ".lua") != 0) return LuaDLL.luaL_throw(L, LuaDLL.lua_tostring(L, -1));
            return 1;
        }

        // ---- registration (the Register(LuaState) methods of the generated wraps, and a binder) ----

        // Opens a table of the current module (the globals when name is null) for the classes that follow.
        public void BeginModule(string name)
        {
            if (name == null) PushGlobals(L);
            else PushSubTable(name);
            regTables.Push(LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX));
        }

        public void EndModule()
        {
            EndTable();
        }

        // The class table of t is the metatable of its userdata and, under name (default t.Name) in the
        // current module, the table of its static members. Lookups go on to baseType's class.
        public void BeginClass(Type t, Type baseType, string name = null)
        {
            int cls = ClassRef(t);
            registered.Add(t);
            metaCache.Clear();
            PushRef(cls);
            if (baseType != null && baseType != typeof(object))
            {
                PushRef(ClassRef(baseType));
                RawSetField(-2, BASE);
            }
            PushCurrentTable();
            LuaDLL.lua_pushstring(L, name ?? t.Name);
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_rawset(L, -3);
            LuaDLL.lua_pop(L, 1);
            regTables.Push(LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX));
        }

        public void EndClass()
        {
            EndTable();
        }

        // Enum values are userdata cached per value, so == compares them; members are read-only vars.
        public void BeginEnum(Type t)
        {
            BeginClass(t, null);
        }

        public void EndEnum()
        {
            EndTable();
        }

        // A plain table of functions, called with '.'.
        public void BeginStaticLibs(string name)
        {
            PushSubTable(name);
            regTables.Push(LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX));
        }

        public void EndStaticLibs()
        {
            EndTable();
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            PushRef(regTables.Peek());
            PushFunction(func, true);
            RawSetField(-2, name);
            LuaDLL.lua_pop(L, 1);
        }

        // get is called with the object (or the class table) at 1; set with the value at 2.
        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            PushRef(regTables.Peek());
            if (get != null) SetAccessor(GET, name, get);
            if (set != null) SetAccessor(SET, name, set);
            LuaDLL.lua_pop(L, 1);
        }

        void SetAccessor(string kind, string name, LuaCSFunction f)
        {
            RawGetField(-1, kind);
            PushFunction(f, true);
            RawSetField(-2, name);
            LuaDLL.lua_pop(L, 1);
        }

        void OpenTable(int reference)
        {
            PushRef(reference);
            regTables.Push(LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX));
        }

        void EndTable()
        {
            LuaDLL.luaL_unref(L, LuaDLL.LUA_REGISTRYINDEX, regTables.Pop());
        }

        void PushCurrentTable()
        {
            if (regTables.Count == 0) PushGlobals(L);
            else PushRef(regTables.Peek());
        }

        // Pushes the table under name in the current table, made if missing.
        void PushSubTable(string name)
        {
            PushCurrentTable();
            RawGetField(-1, name);
            if (LuaDLL.lua_type(L, -1) != LuaDLL.LUA_TTABLE)
            {
                LuaDLL.lua_pop(L, 1);
                LuaDLL.lua_createtable(L, 0, 8);
                LuaDLL.lua_pushvalue(L, -1);
                RawSetField(-3, name);
            }
            LuaDLL.lua_rotate(L, -2, -1);
            LuaDLL.lua_pop(L, 1);
        }

        // The class table of t, made empty (with its metamethods) the first time.
        int ClassRef(Type t)
        {
            int cls;
            if (classRefs.TryGetValue(t, out cls)) return cls;
            LuaDLL.lua_createtable(L, 0, 8);
            LuaDLL.lua_createtable(L, 0, 4);
            RawSetField(-2, GET);
            LuaDLL.lua_createtable(L, 0, 4);
            RawSetField(-2, SET);
            PushRef(indexRef);
            RawSetField(-2, "__index");
            PushRef(newindexRef);
            RawSetField(-2, "__newindex");
            PushFunction(GcObject, false);
            RawSetField(-2, "__gc");
            PushFunction(ToLua.op_ToString, true);
            RawSetField(-2, "__tostring");
            LuaDLL.lua_pushlightuserdata(L, ClassTag);
            LuaDLL.lua_pushboolean(L, true);
            LuaDLL.lua_rawset(L, -3);
            PushRef(staticMetaRef);
            LuaDLL.lua_setmetatable(L, -2);
            cls = LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);
            classRefs[t] = cls;
            return cls;
        }

        // The class of the nearest registered type in t's base chain (object's when there is none).
        int MetaRef(Type t)
        {
            int cls;
            if (metaCache.TryGetValue(t, out cls)) return cls;
            Type b = t;
            while (b != null && !registered.Contains(b)) b = b.BaseType;
            cls = ClassRef(b ?? typeof(object));
            metaCache[t] = cls;
            return cls;
        }

        // Pushes f as a Lua function: the trampoline with f's index, wrapped in the Lua function that
        // raises a reported error (not wrapped for __gc, which must not raise).
        void PushFunction(LuaCSFunction f, bool wrap)
        {
            int index;
            if (!functionIndex.TryGetValue(f, out index))
            {
                index = functions.Count;
                functions.Add(f);
                functionIndex[f] = index;
            }
            LuaDLL.lua_pushinteger(L, index);
            LuaDLL.lua_pushcclosure(L, TrampolinePtr, 1);
            if (!wrap) return;
            PushRef(wrapRef);
            LuaDLL.lua_insert(L, -2);
            if (LuaDLL.lua_pcall(L, 1, 1, 0) != 0) ThrowTop(LuaDLL.lua_gettop(L) - 1);
        }

        static unsafe IntPtr GetTrampoline()
        {
            delegate* unmanaged[Cdecl]<IntPtr, int> p = &Trampoline;
            return (IntPtr)p;
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static int Trampoline(IntPtr L)
        {
            LuaCSFunction f = functions[(int)LuaDLL.lua_tointeger(L, LuaDLL.lua_upvalueindex(1))];
            LuaDLL.pendingError = null;
            int n;
            try
            {
                n = f(L);
            }
            catch (Exception e)
            {
                n = 0;
                LuaDLL.pendingError = e.Message;
            }
            string error = LuaDLL.pendingError;
            if (error == null) return n;
            LuaDLL.pendingError = null;
            LuaDLL.lua_pushlightuserdata(L, Sentinel);
            LuaDLL.lua_pushstring(L, error);
            return 2;
        }

        // ---- C# objects as userdata ----

        internal void PushObject(IntPtr L, object o)
        {
            int h;
            if (handles.TryGetValue(o, out h))
            {
                PushRef(L, udcacheRef);
                if (LuaDLL.lua_rawgeti(L, -1, h) == LuaDLL.LUA_TUSERDATA)
                {
                    LuaDLL.lua_rotate(L, -2, -1);
                    LuaDLL.lua_pop(L, 1);
                    return;
                }
                LuaDLL.lua_pop(L, 2);
            }
            h = NewUserdata(L, o);
            handles[o] = h;
            PushRef(L, udcacheRef);
            LuaDLL.lua_pushvalue(L, -2);
            LuaDLL.lua_rawseti(L, -2, h);
            LuaDLL.lua_pop(L, 1);
        }

        internal void PushCopy(IntPtr L, object boxed)
        {
            NewUserdata(L, boxed);
        }

        int NewUserdata(IntPtr L, object o)
        {
            int h;
            if (freeHandles.Count > 0) h = freeHandles.Pop();
            else
            {
                h = objects.Count;
                objects.Add(null);
            }
            objects[h] = o;
            IntPtr p = LuaDLL.lua_newuserdatauv(L, (UIntPtr)4, 0);
            Marshal.WriteInt32(p, h);
            PushRef(L, MetaRef(o.GetType()));
            LuaDLL.lua_setmetatable(L, -2);
            return h;
        }

        // The handle of our userdata at pos (its metatable carries ClassTag), or -1.
        int Handle(IntPtr L, int pos)
        {
            if (LuaDLL.lua_type(L, pos) != LuaDLL.LUA_TUSERDATA || LuaDLL.lua_getmetatable(L, pos) == 0) return -1;
            LuaDLL.lua_pushlightuserdata(L, ClassTag);
            bool ours = LuaDLL.lua_rawget(L, -2) == LuaDLL.LUA_TBOOLEAN;
            LuaDLL.lua_pop(L, 2);
            return ours ? Marshal.ReadInt32(LuaDLL.lua_touserdata(L, pos)) : -1;
        }

        internal object GetObject(IntPtr L, int pos)
        {
            int h = Handle(L, pos);
            return h < 0 ? null : objects[h];
        }

        internal void SetObject(IntPtr L, int pos, object o)
        {
            int h = Handle(L, pos);
            if (h >= 0) objects[h] = o;
        }

        static int GcObject(IntPtr L)
        {
            LuaState state = Get(L);
            int h = Marshal.ReadInt32(LuaDLL.lua_touserdata(L, 1));
            object o = state.objects[h];
            int current;
            if (o != null && state.handles.TryGetValue(o, out current) && current == h) state.handles.Remove(o);
            state.objects[h] = null;
            state.freeHandles.Push(h);
            return 0;
        }

        // Objects by identity; enum values by value, so each enum value has one userdata.
        sealed class HandleComparer : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b)
            {
                return a is Enum ? a.Equals(b) : ReferenceEquals(a, b);
            }

            public int GetHashCode(object o)
            {
                return o is Enum ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o);
            }
        }

        // ---- registry handles: LuaFunction, LuaTable, LuaDelegate cache ----

        internal LuaBaseRef GetRef(IntPtr L, int pos, bool isTable)
        {
            pos = LuaDLL.lua_absindex(L, pos);
            PushRef(L, valueRefsRef);
            LuaDLL.lua_pushvalue(L, pos);
            LuaDLL.lua_rawget(L, -2);
            int id = (int)LuaDLL.lua_tointeger(L, -1);
            LuaDLL.lua_pop(L, 2);
            WeakReference<LuaBaseRef> w;
            LuaBaseRef r;
            if (id != 0 && refs.TryGetValue(id, out w) && w.TryGetTarget(out r))
            {
                r.count++;
                return r;
            }
            if (id == 0)
            {
                LuaDLL.lua_pushvalue(L, pos);
                id = LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);
                PushRef(L, valueRefsRef);
                LuaDLL.lua_pushvalue(L, pos);
                LuaDLL.lua_pushinteger(L, id);
                LuaDLL.lua_rawset(L, -3);
                LuaDLL.lua_pop(L, 1);
            }
            r = isTable ? (LuaBaseRef)new LuaTable(id, this) : new LuaFunction(id, this);
            refs[id] = new WeakReference<LuaBaseRef>(r);
            return r;
        }

        internal void ReleaseRef(int id)
        {
            refs.Remove(id);
            PushRef(valueRefsRef);
            LuaDLL.lua_rawgeti(L, LuaDLL.LUA_REGISTRYINDEX, id);
            LuaDLL.lua_pushnil(L);
            LuaDLL.lua_rawset(L, -3);
            LuaDLL.lua_pop(L, 1);
            LuaDLL.luaL_unref(L, LuaDLL.LUA_REGISTRYINDEX, id);
        }

        public LuaDelegate GetLuaDelegate(LuaFunction func)
        {
            return FindDelegate(DelegateKey(func, null, false));
        }

        public LuaDelegate GetLuaDelegate(LuaFunction func, LuaTable self)
        {
            return FindDelegate(DelegateKey(func, self, true));
        }

        public void AddLuaDelegate(LuaDelegate target, LuaFunction func)
        {
            delegates[DelegateKey(func, null, false)] = new WeakReference<LuaDelegate>(target);
        }

        public void AddLuaDelegate(LuaDelegate target, LuaFunction func, LuaTable self)
        {
            delegates[DelegateKey(func, self, true)] = new WeakReference<LuaDelegate>(target);
        }

        LuaDelegate FindDelegate(long key)
        {
            WeakReference<LuaDelegate> w;
            LuaDelegate d;
            return delegates.TryGetValue(key, out w) && w.TryGetTarget(out d) ? d : null;
        }

        static long DelegateKey(LuaFunction func, LuaTable self, bool withSelf)
        {
            uint selfKey = withSelf ? (self is null ? uint.MaxValue : (uint)self.GetReference()) : 0;
            return ((long)func.GetReference() << 32) | selfKey;
        }

        // Disposed at the next Collect, when no Lua call is under way.
        public void DelayDispose(LuaBaseRef r)
        {
            if (!(r is null)) delayed.Add(r);
        }

        // Per-frame upkeep: disposes what DelayDispose queued and releases handles that were dropped
        // without Dispose (their finalizers queue them, since Lua must not be touched from that thread).
        public void Collect()
        {
            int id;
            while (finalized.TryDequeue(out id))
            {
                WeakReference<LuaBaseRef> w;
                LuaBaseRef r;
                if (refs.TryGetValue(id, out w) && !w.TryGetTarget(out r)) ReleaseRef(id);
            }
            LuaBaseRef[] pending = delayed.ToArray();
            delayed.Clear();
            foreach (LuaBaseRef r in pending) r.Dispose();
        }

        public void Dispose()
        {
            if (L == IntPtr.Zero) return;
            LuaDLL.lua_close(L);
            states.Remove(L);
            if (lastState == this) lastState = null;
            lastL = IntPtr.Zero;
            L = IntPtr.Zero;
            objects.Clear();
            handles.Clear();
            refs.Clear();
            delegates.Clear();
        }

        // ---- small helpers (raw access only: nothing here can raise a Lua error) ----

        void PushRef(int reference)
        {
            LuaDLL.lua_rawgeti(L, LuaDLL.LUA_REGISTRYINDEX, reference);
        }

        static void PushRef(IntPtr L, int reference)
        {
            LuaDLL.lua_rawgeti(L, LuaDLL.LUA_REGISTRYINDEX, reference);
        }

        static void PushGlobals(IntPtr L)
        {
            LuaDLL.lua_rawgeti(L, LuaDLL.LUA_REGISTRYINDEX, LuaDLL.LUA_RIDX_GLOBALS);
        }

        void RawGetField(int table, string key)
        {
            table = LuaDLL.lua_absindex(L, table);
            LuaDLL.lua_pushstring(L, key);
            LuaDLL.lua_rawget(L, table);
        }

        // t[key] = the value on top (popped).
        void RawSetField(int table, string key)
        {
            table = LuaDLL.lua_absindex(L, table);
            LuaDLL.lua_pushstring(L, key);
            LuaDLL.lua_insert(L, -2);
            LuaDLL.lua_rawset(L, table);
        }

        int NewRegistryTable(string mode)
        {
            LuaDLL.lua_createtable(L, 0, 0);
            if (mode != null)
            {
                LuaDLL.lua_createtable(L, 0, 1);
                LuaDLL.lua_pushstring(L, mode);
                RawSetField(-2, "__mode");
                LuaDLL.lua_setmetatable(L, -2);
            }
            return LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);
        }
    }
}
