// Stand-in for UnityEngine.Input. There is no touch screen: the fingers down are whatever the host (or a
// test) hands to SetTouches; none by default.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        static readonly List<Touch> s_touches = new List<Touch>();

        /// <summary>Stand-in only: the fingers on the screen from now on.</summary>
        public static void SetTouches(params Touch[] touches)
        {
            s_touches.Clear();
            s_touches.AddRange(touches);
        }

        public static int touchCount => s_touches.Count;
        public static Touch GetTouch(int index) => s_touches[index];
    }
}
