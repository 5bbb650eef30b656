// Stand-in for UnityEngine.Renderer: the sorting settings a renderer carries. Nothing is drawn.
namespace UnityEngine
{
    public class Renderer : Component
    {
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";
    }
}
