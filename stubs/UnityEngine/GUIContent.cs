// Stand-in for UnityEngine.GUIContent: the text and tooltip of an immediate-mode GUI control.
namespace UnityEngine
{
    public class GUIContent
    {
        public string text;
        public string tooltip;

        public GUIContent(string text, string tooltip) { this.text = text; this.tooltip = tooltip; }
    }
}
