// Stand-in for uGUI's UnityEngine.UI.InputField; the game names only its OnValidateInput callback type
// (the character to insert, or 0 to drop it).
namespace UnityEngine.UI
{
    public class InputField : MonoBehaviour
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
    }
}
