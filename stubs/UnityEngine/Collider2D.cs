// Stand-in for UnityEngine.Collider2D. There is no physics: whoever drives the scene sends the
// OnTriggerEnter2D/OnTriggerStay2D messages with the collider that touched.
namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
    }
}
