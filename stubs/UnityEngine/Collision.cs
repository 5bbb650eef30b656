// Stand-in for UnityEngine.Collision: what a 3D collision message carries. The host that drives the scene
// makes one from the other object's collider.
namespace UnityEngine
{
    public class Collision
    {
        public Collision(Collider collider)
        {
            this.collider = collider;
        }

        public Collider collider { get; }
        public Transform transform => collider.transform;
    }
}
