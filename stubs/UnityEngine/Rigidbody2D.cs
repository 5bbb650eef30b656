// Stand-in for UnityEngine.Rigidbody2D: a 2D body; nothing simulates it.
namespace UnityEngine
{
    public sealed class Rigidbody2D : Component
    {
    }
}
