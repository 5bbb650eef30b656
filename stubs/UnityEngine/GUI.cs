// Stand-in for UnityEngine.GUI, the immediate-mode GUI. There is no screen and no pointer here: a control
// draws nothing, a button is never clicked and a toggle keeps its value.
namespace UnityEngine
{
    public static class GUI
    {
        public static Color contentColor { get; set; } = Color.white;

        public static bool Button(Rect position, string text) => false;
        public static bool Button(Rect position, GUIContent content) => false;
        public static bool Toggle(Rect position, bool value, GUIContent content) => value;
        public static void DragWindow(Rect position) { }
    }
}
