// Stand-in for UnityEngine.GUIStyleState: the look of a GUI style in one state, held as given (there is
// no renderer).
namespace UnityEngine
{
    public class GUIStyleState
    {
        public Texture2D background;
        public Color textColor = Color.black;
    }
}
