// Stand-in for spine-unity's Spine.Unity.MeshGeneratorBuffers (the buffers of a generated skeleton mesh)
// and MeshGeneratorDelegate, the callback that may change them; the game names only the callback.
namespace Spine.Unity
{
    public delegate void MeshGeneratorDelegate(MeshGeneratorBuffers buffers);

    public struct MeshGeneratorBuffers
    {
    }
}
