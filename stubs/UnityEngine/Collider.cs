// Stand-in for UnityEngine.Collider: a 3D collider. There is no physics: whoever drives the scene sends
// the collision and trigger messages (OnCollisionEnter, OnTriggerEnter, ...).
namespace UnityEngine
{
    public class Collider : Component
    {
    }
}
