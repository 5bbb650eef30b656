// Stand-in for UnityEngine.GUILayout, the auto-layout immediate-mode GUI. There is no screen and no
// pointer here: a control draws nothing, a button is never clicked and a scroll view does not move.
namespace UnityEngine
{
    public static class GUILayout
    {
        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) => scrollPosition;
        public static void EndScrollView() { }
        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { }
        public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options) => false;
        public static GUILayoutOption Width(float width) => new GUILayoutOption(width);
    }
}
