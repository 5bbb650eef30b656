// Stand-in for the engine's Java bridge (AndroidJavaObject, AndroidJavaClass, AndroidJavaProxy, AndroidJNI
// helpers). There is no JVM: a Java class name is dispatched to the C# stand-in in stubs/Android that
// carries [JavaClass("that.name")]; calls, fields and statics go to its members by name, and objects it
// returns come back wrapped as AndroidJavaObject. A stand-in calls C# listeners back through
// AndroidJavaProxy.Invoke, as Java calls a proxy interface.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class JavaClassAttribute : Attribute
    {
        public readonly string Name;
        public JavaClassAttribute(string name) { Name = name; }
    }

    public class AndroidJavaException : Exception { public AndroidJavaException(string message) : base(message) { } }

    public class AndroidJavaObject : IDisposable
    {
        static Dictionary<string, Type> s_classes;
        internal readonly Type m_type;
        internal readonly object m_instance;

        internal static Type Lookup(string className)
        {
            if (s_classes == null)
            {
                var map = new Dictionary<string, Type>();
                foreach (Type t in Engine.GameTypes())
                    foreach (JavaClassAttribute a in t.GetCustomAttributes<JavaClassAttribute>(false)) map[a.Name] = t;
                s_classes = map;
            }
            if (!s_classes.TryGetValue(className, out Type type))
                throw new AndroidJavaException("java.lang.ClassNotFoundException: " + className);
            return type;
        }

        public AndroidJavaObject(string className, params object[] args)
        {
            m_type = Lookup(className);
            m_instance = Activator.CreateInstance(m_type, Unwrap(args ?? Array.Empty<object>()));
        }
        internal AndroidJavaObject(Type type, object instance) { m_type = type; m_instance = instance; }

        /// <summary>Stand-in only: the C# object standing in for the Java one.</summary>
        public object StandIn => m_instance;

        internal static object[] Unwrap(object[] args) => args.Select(a => a is AndroidJavaObject o ? o.m_instance ?? o : a).ToArray();

        internal static object Dispatch(Type type, object target, string method, object[] args)
        {
            object[] a = Unwrap(args ?? Array.Empty<object>());
            BindingFlags flags = BindingFlags.Public | (target == null ? BindingFlags.Static : BindingFlags.Instance);
            // The first method whose parameters accept the values wins, and a null fits any
            // parameter, whereas Unity looks the method up by a JNI signature built from the
            // argument types.
            MethodInfo m = type.GetMethods(flags).FirstOrDefault(x => x.Name == method && Fits(x.GetParameters(), a));
            if (m == null) throw new AndroidJavaException("java.lang.NoSuchMethodError: " + type.Name + "." + method);
            try { return m.Invoke(target, a); }
            catch (TargetInvocationException e) { throw new AndroidJavaException(e.InnerException.GetType().Name + ": " + e.InnerException.Message); }
        }
        static bool Fits(ParameterInfo[] ps, object[] a)
        {
            if (ps.Length != a.Length) return false;
            for (int i = 0; i < a.Length; i++)
                if (a[i] != null && !ps[i].ParameterType.IsInstanceOfType(a[i])) return false;
            return true;
        }

        internal static T Convert<T>(object r)
        {
            if (r == null) return default(T);
            if (r is T t) return t;
            if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject(r.GetType(), r);
            return (T)System.Convert.ChangeType(r, typeof(T));
        }

        static MemberInfo Member(Type type, string name, bool isStatic)
        {
            BindingFlags flags = BindingFlags.Public | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
            // Besides a field, a C# property of that name is read or written here, while Java
            // classes under Unity's bridge offer fields only.
            return (MemberInfo)type.GetField(name, flags) ?? type.GetProperty(name, flags)
                ?? throw new AndroidJavaException("java.lang.NoSuchFieldError: " + type.Name + "." + name);
        }
        internal static object GetMember(Type type, object target, string name)
        {
            MemberInfo m = Member(type, name, target == null);
            return m is FieldInfo f ? f.GetValue(target) : ((PropertyInfo)m).GetValue(target);
        }
        internal static void SetMember(Type type, object target, string name, object value)
        {
            MemberInfo m = Member(type, name, target == null);
            if (m is FieldInfo f) f.SetValue(target, value); else ((PropertyInfo)m).SetValue(target, value);
        }

        public void Call(string methodName, params object[] args) => Dispatch(m_type, m_instance, methodName, args);
        public T Call<T>(string methodName, params object[] args) => Convert<T>(Dispatch(m_type, m_instance, methodName, args));
        public void CallStatic(string methodName, params object[] args) => Dispatch(m_type, null, methodName, args);
        public T CallStatic<T>(string methodName, params object[] args) => Convert<T>(Dispatch(m_type, null, methodName, args));
        public T Get<T>(string fieldName) => Convert<T>(GetMember(m_type, m_instance, fieldName));
        public void Set<T>(string fieldName, T val) => SetMember(m_type, m_instance, fieldName, val);
        public T GetStatic<T>(string fieldName) => Convert<T>(GetMember(m_type, null, fieldName));
        /// <summary>
        /// No JNI reference is held, so there is nothing to free, whereas in Unity Dispose releases
        /// the Java object's global reference.
        /// </summary>
        public virtual void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(Lookup(className), null) { }
    }

    public class AndroidJavaProxy
    {
        public readonly string javaInterfaceName;
        public AndroidJavaProxy(string javaInterface) { javaInterfaceName = javaInterface; }

        /// <summary>Called by the Java side (here: a stand-in) to run a method of the interface.</summary>
        public virtual AndroidJavaObject Invoke(string methodName, object[] args)
        {
            args = args ?? Array.Empty<object>();
            MethodInfo m = GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(x => x.Name == methodName && x.GetParameters().Length == args.Length);
            if (m == null) throw new AndroidJavaException("No such proxy method: " + GetType().Name + "." + methodName);
            object[] a = args.Select((v, i) =>
                m.GetParameters()[i].ParameterType == typeof(AndroidJavaObject) && v != null && !(v is AndroidJavaObject)
                    ? new AndroidJavaObject(v.GetType(), v) : v).ToArray();
            object r = m.Invoke(this, a);
            return r == null ? null : r as AndroidJavaObject ?? new AndroidJavaObject(r.GetType(), r);
        }
        public AndroidJavaObject Invoke(string methodName, AndroidJavaObject[] javaArgs) => Invoke(methodName, (object[])javaArgs);
    }
}
