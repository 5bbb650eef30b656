// Stand-in for UnityEngine.GUIStyle: the settings of an immediate-mode GUI style, held as given (there
// is no renderer).
namespace UnityEngine
{
    public class GUIStyle
    {
        public GUIStyleState normal = new GUIStyleState();
        public RectOffset border = new RectOffset(0, 0, 0, 0);
        public TextClipping clipping;
        public TextAnchor alignment;
        public int fontSize;
        public bool wordWrap;
    }
}
