// Stand-in for uGUI's UnityEngine.UI.ILayoutElement (what a layout asks of a child); the game names it
// only in Func<ILayoutElement, float>.
namespace UnityEngine.UI
{
    public interface ILayoutElement
    {
    }
}
