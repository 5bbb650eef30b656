// Stand-in for UnityEngine.GUIStyleState: the look of a GUI style in one state. The background is held
// as any engine object (there is no renderer to draw it).
namespace UnityEngine
{
    public class GUIStyleState
    {
        public Object background;
        public Color textColor = Color.black;
    }
}
