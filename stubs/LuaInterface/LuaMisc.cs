// Stands in for ToLua's runtime: the small LuaInterface types the generated wraps and DelegateFactory
// use (LuaCSFunction, MonoPInvokeCallbackAttribute, LuaMisc, LuaByteBuffer, EventObject, LuaDelegate).
using System;
using System.Linq;
using System.Reflection;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr luaState);

    // Marks native callbacks for ahead-of-time compilers; it has no effect on .NET.
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type t)
        {
        }
    }

    public static class LuaMisc
    {
        public static string GetTypeName(Type t)
        {
            if (t.IsArray) return GetTypeName(t.GetElementType()) + "[]";
            string name = (t.FullName ?? t.Name).Replace('+', '.');
            if (!t.IsGenericType) return name;
            name = name.Substring(0, name.IndexOf('`'));
            return name + "<" + string.Join(", ", t.GetGenericArguments().Select(GetTypeName)) + ">";
        }
    }

    // Raw bytes that travel to and from Lua as a Lua string.
    public class LuaByteBuffer
    {
        public byte[] buffer;

        public LuaByteBuffer(byte[] buffer)
        {
            this.buffer = buffer;
        }
    }

    public enum EventOp
    {
        None,
        Add,
        Sub,
    }

    // What `obj.Event + f` / `obj.Event - f` gives in Lua: the event setter adds or removes func.
    public class EventObject
    {
        public EventOp op = EventOp.None;
        public Delegate func;
        public Type type;

        public EventObject(Type t)
        {
            type = t;
        }
    }

    // The target of a delegate that calls a Lua function (with self as first argument when set).
    public class LuaDelegate
    {
        public LuaFunction func;
        public LuaTable self;
        public MethodInfo method;

        public LuaDelegate(LuaFunction func)
        {
            this.func = func;
        }

        public LuaDelegate(LuaFunction func, LuaTable self)
        {
            this.func = func;
            this.self = self;
        }
    }
}
