// Stand-in for UnityEngine.Collider2D: a 2D collider. There is no physics: whoever drives the scene sends
// the 2D collision and trigger messages (OnCollisionEnter2D, OnTriggerEnter2D, ...).
namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
    }
}
