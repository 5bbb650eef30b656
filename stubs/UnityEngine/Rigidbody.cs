// Stand-in for UnityEngine.Rigidbody: a 3D body; nothing simulates it.
namespace UnityEngine
{
    public class Rigidbody : Component
    {
    }
}
