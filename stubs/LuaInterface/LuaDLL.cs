// Stands in for ToLua's runtime: LuaInterface.LuaDLL, the native Lua API. Here it is Lua 5.4 from the
// KeraLua package (liblua54). Only calls that never raise a Lua error are made from C#; errors that the
// generated wraps report (luaL_throw, toluaL_exception, failed luaL_check*) are recorded and raised by
// the Lua side of the trampoline (see LuaState), so no longjmp ever crosses a .NET frame.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace LuaInterface
{
    /// <summary>
    /// Argument checks here throw a C# LuaException, and luaL_throw only records its message,
    /// whereas Lua's own luaL_check* functions raise a Lua error on the spot.
    /// </summary>
    public static class LuaDLL
    {
        const string LIB = "lua54";
        public const int LUA_REGISTRYINDEX = -1001000;
        public const int LUA_RIDX_MAINTHREAD = 1;
        public const int LUA_RIDX_GLOBALS = 2;
        public const int LUA_MULTRET = -1;
        public const int LUA_TNIL = 0, LUA_TBOOLEAN = 1, LUA_TLIGHTUSERDATA = 2, LUA_TNUMBER = 3,
            LUA_TSTRING = 4, LUA_TTABLE = 5, LUA_TFUNCTION = 6, LUA_TUSERDATA = 7;
        static readonly string[] typeNames = { "no value", "nil", "boolean", "userdata", "number", "string", "table", "function", "userdata", "thread" };

        // The message of the error that the running C# function reports; the trampoline raises it.
        internal static string pendingError;

        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr luaL_newstate();
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void luaL_openlibs(IntPtr L);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_close(IntPtr L);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_gettop(IntPtr L);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_settop(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushvalue(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_rotate(IntPtr L, int idx, int n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_absindex(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_type(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] static extern double lua_tonumberx(IntPtr L, int idx, out int isnum);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] static extern long lua_tointegerx(IntPtr L, int idx, out int isnum);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_toboolean")] static extern int lua_toboolean_(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] static extern IntPtr lua_tolstring(IntPtr L, int idx, out UIntPtr len);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_touserdata(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_tothread(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern UIntPtr lua_rawlen(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_isinteger(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_isuserdata(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_rawequal(IntPtr L, int a, int b);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushnil(IntPtr L);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushnumber(IntPtr L, double n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushinteger(IntPtr L, long n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] static extern IntPtr lua_pushlstring(IntPtr L, byte[] s, UIntPtr len);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushboolean")] static extern void lua_pushboolean_(IntPtr L, int b);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushlightuserdata(IntPtr L, IntPtr p);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushcclosure(IntPtr L, IntPtr fn, int n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_createtable(IntPtr L, int narr, int nrec);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_newuserdatauv(IntPtr L, UIntPtr size, int nuvalue);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_getmetatable(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_setmetatable(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_rawget(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_rawgeti(IntPtr L, int idx, long n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_rawset(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_rawseti(IntPtr L, int idx, long n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_pcallk(IntPtr L, int nargs, int nresults, int errfunc, IntPtr ctx, IntPtr k);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] static extern int luaL_loadbufferx(IntPtr L, byte[] buff, UIntPtr sz, string name, string mode);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int luaL_ref(IntPtr L, int t);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void luaL_unref(IntPtr L, int t, int r);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_gc(IntPtr L, int what, int arg);

        public static int lua_upvalueindex(int i) { return LUA_REGISTRYINDEX - i; }
        public static void lua_pop(IntPtr L, int n) { lua_settop(L, -n - 1); }
        public static void lua_insert(IntPtr L, int idx) { lua_rotate(L, idx, 1); }
        public static bool lua_toboolean(IntPtr L, int idx) { return lua_toboolean_(L, idx) != 0; }
        public static void lua_pushboolean(IntPtr L, bool b) { lua_pushboolean_(L, b ? 1 : 0); }
        public static string luaL_typename(IntPtr L, int idx) { return typeNames[lua_type(L, idx) + 1]; }

        public static double lua_tonumber(IntPtr L, int idx)
        {
            int isnum;
            return lua_tonumberx(L, idx, out isnum);
        }

        public static long lua_tointeger(IntPtr L, int idx)
        {
            int isnum;
            return lua_tointegerx(L, idx, out isnum);
        }

        public static void lua_pushstring(IntPtr L, string s)
        {
            if (s == null)
            {
                lua_pushnil(L);
                return;
            }
            lua_pushbytes(L, Encoding.UTF8.GetBytes(s));
        }

        public static void lua_pushbytes(IntPtr L, byte[] b)
        {
            lua_pushlstring(L, b, (UIntPtr)b.Length);
        }

        // The raw bytes of a string at idx (numbers are read through a copy, so the slot keeps its type).
        public static byte[] lua_tobytes(IntPtr L, int idx)
        {
            int t = lua_type(L, idx);
            if (t != LUA_TSTRING && t != LUA_TNUMBER) return null;
            idx = lua_absindex(L, idx);
            lua_pushvalue(L, idx);
            UIntPtr len;
            IntPtr p = lua_tolstring(L, -1, out len);
            byte[] b = new byte[(int)len];
            Marshal.Copy(p, b, 0, b.Length);
            lua_pop(L, 1);
            return b;
        }

        public static string lua_tostring(IntPtr L, int idx)
        {
            byte[] b = lua_tobytes(L, idx);
            return b == null ? null : Encoding.UTF8.GetString(b);
        }

        public static int luaL_loadbuffer(IntPtr L, byte[] buff, string name)
        {
            return luaL_loadbufferx(L, buff, (UIntPtr)buff.Length, name, null);
        }

        public static int lua_pcall(IntPtr L, int nargs, int nresults, int errfunc)
        {
            return lua_pcallk(L, nargs, nresults, errfunc, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// A string that converts to a number is accepted, as in Lua. Unlike Lua's
        /// luaL_checknumber, which raises a Lua error, anything else throws LuaException, and the
        /// Trampoline's catch in LuaState turns that into the pending message.
        /// </summary>
        public static double luaL_checknumber(IntPtr L, int idx)
        {
            int isnum;
            double d = lua_tonumberx(L, idx, out isnum);
            if (isnum == 0) throw ArgError(L, idx, "number");
            return d;
        }

        // nil reads as false, as in ToLua.
        public static bool luaL_checkboolean(IntPtr L, int idx)
        {
            int t = lua_type(L, idx);
            if (t == LUA_TBOOLEAN) return lua_toboolean(L, idx);
            if (t <= LUA_TNIL) return false;
            throw ArgError(L, idx, "boolean");
        }

        public static void tolua_pushint64(IntPtr L, long n)
        {
            lua_pushinteger(L, n);
        }

        public static long tolua_checkint64(IntPtr L, int idx)
        {
            int isnum;
            // Unlike Lua 5.4's luaL_checkinteger, which rejects 2.5 with "number has no integer
            // representation", a non-integral number falls through to luaL_checknumber and the
            // cast truncates it toward zero: 2.5 gives 2 and -2.5 gives -2.
            long n = lua_tointegerx(L, idx, out isnum);
            if (isnum != 0) return n;
            return (long)luaL_checknumber(L, idx);
        }

        internal static LuaException ArgError(IntPtr L, int idx, string expected)
        {
            // Lua's luaL_argerror also names the function, as in "bad argument #1 to 'f' (number
            // expected, got nil)". This message has no function name, and idx is printed as
            // passed, so a negative index shows as a negative number.
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", idx, expected, luaL_typename(L, idx)));
        }

        // Records msg as the error of the running C# function; the trampoline raises it once the
        // function has returned.
        public static int luaL_throw(IntPtr L, string msg)
        {
            pendingError = msg;
            return 0;
        }

        // msg replaces the exception's message when the object the call was made on is missing
        // (null or a destroyed engine object).
        public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
        {
            bool missing = o == null || o.Equals(null);
            return luaL_throw(L, missing && msg != null ? msg : e.Message);
        }
    }
}
