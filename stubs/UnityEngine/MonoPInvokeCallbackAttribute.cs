// Stand-in for the engine's AOT.MonoPInvokeCallbackAttribute: marks a static method that native code
// calls through a delegate. It changes nothing at run time here.
using System;

namespace AOT
{
    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }
}
