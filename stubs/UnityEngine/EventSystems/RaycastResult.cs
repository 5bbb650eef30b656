// Stand-in for UnityEngine.EventSystems.RaycastResult: one UI object hit under the pointer.
namespace UnityEngine.EventSystems
{
    public struct RaycastResult
    {
        public GameObject gameObject;
        public int depth;
        public int sortingOrder;
        public int index;
        public Vector2 screenPosition;
        /// <summary>The camera of the canvas hit (null for an overlay canvas).</summary>
        internal Camera eventCamera;
        public bool isValid => gameObject != null;
        public void Clear() { this = default(RaycastResult); }
    }
}
