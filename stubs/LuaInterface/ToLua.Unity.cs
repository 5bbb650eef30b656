// Stands in for ToLua's runtime: the engine-typed part of LuaInterface.ToLua. Vector2, Vector3 and Color
// travel as Lua tables {x, y[, z]} and {r, g, b, a}; a destroyed engine object reads as nil; print goes to Debug.Log.
using System;
using UnityEngine;

namespace LuaInterface
{
    public static partial class ToLua
    {
        public static void Push(IntPtr L, Vector2 v)
        {
            // The table gets no metatable, unlike ToLua, whose Vector2, Vector3 and Color tables
            // carry their Lua-side class metatable; the same holds for the Vector3 and Color
            // overloads.
            PushTable(L, new[] { "x", "y" }, v.x, v.y);
        }

        public static void Push(IntPtr L, Vector3 v)
        {
            PushTable(L, new[] { "x", "y", "z" }, v.x, v.y, v.z);
        }

        public static void Push(IntPtr L, Color c)
        {
            PushTable(L, new[] { "r", "g", "b", "a" }, c.r, c.g, c.b, c.a);
        }

        public static Vector2 ToVector2(IntPtr L, int pos)
        {
            return new Vector2(Field(L, pos, "x", 0), Field(L, pos, "y", 0));
        }

        public static Vector3 ToVector3(IntPtr L, int pos)
        {
            return new Vector3(Field(L, pos, "x", 0), Field(L, pos, "y", 0), Field(L, pos, "z", 0));
        }

        public static Color ToColor(IntPtr L, int pos)
        {
            return new Color(Field(L, pos, "r", 0), Field(L, pos, "g", 0), Field(L, pos, "b", 0), Field(L, pos, "a", 1));
        }

        static void PushTable(IntPtr L, string[] keys, params float[] values)
        {
            LuaDLL.lua_createtable(L, 0, keys.Length);
            for (int i = 0; i < keys.Length; i++)
            {
                LuaDLL.lua_pushstring(L, keys[i]);
                LuaDLL.lua_pushnumber(L, values[i]);
                LuaDLL.lua_rawset(L, -3);
            }
        }

        static float Field(IntPtr L, int pos, string key, float missing)
        {
            if (LuaDLL.lua_type(L, pos) != LuaDLL.LUA_TTABLE) return missing;
            pos = LuaDLL.lua_absindex(L, pos);
            LuaDLL.lua_pushstring(L, key);
            bool found = LuaDLL.lua_rawget(L, pos) == LuaDLL.LUA_TNUMBER;
            float f = found ? (float)LuaDLL.lua_tonumber(L, -1) : missing;
            LuaDLL.lua_pop(L, 1);
            return f;
        }

        // What Lua's print writes: one line to the engine's log.
        internal static int Print(IntPtr L)
        {
            // Only the first argument is logged, whereas Lua's print writes every argument,
            // separated by tabs.
            Debug.Log(LuaDLL.lua_tostring(L, 1));
            return 0;
        }

        static bool PushUnity(IntPtr L, object o)
        {
            if (o is Vector2) Push(L, (Vector2)o);
            else if (o is Vector3) Push(L, (Vector3)o);
            else if (o is Color) Push(L, (Color)o);
            else if (IsDestroyed(o)) LuaDLL.lua_pushnil(L);
            else return false;
            return true;
        }

        static bool IsDestroyed(object o)
        {
            UnityEngine.Object u = o as UnityEngine.Object;
            return !ReferenceEquals(u, null) && u == null;
        }

        internal static bool IsTableType(Type t)
        {
            return t == typeof(Vector2) || t == typeof(Vector3) || t == typeof(Color);
        }

        static bool ToUnity(IntPtr L, int pos, Type t, out object v)
        {
            v = null;
            if (t == typeof(Vector2)) v = ToVector2(L, pos);
            else if (t == typeof(Vector3)) v = ToVector3(L, pos);
            else if (t == typeof(Color)) v = ToColor(L, pos);
            return v != null;
        }
    }
}
