// Stand-in for UnityEngine.Collision2D: what a 2D collision message carries. The host that drives the
// scene makes one from the other object's collider.
namespace UnityEngine
{
    public class Collision2D
    {
        public Collision2D(Collider2D collider)
        {
            this.collider = collider;
        }

        public Collider2D collider { get; }
        public Transform transform => collider.transform;
    }
}
