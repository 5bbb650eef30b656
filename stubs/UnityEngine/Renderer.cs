// Stand-in for UnityEngine.Renderer: the sorting settings of something drawn in the world; nothing draws.
namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";
    }
}
