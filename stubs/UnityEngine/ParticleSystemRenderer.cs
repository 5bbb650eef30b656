// Stand-in for UnityEngine.ParticleSystemRenderer, the renderer a ParticleSystem comes with.
namespace UnityEngine
{
    public sealed class ParticleSystemRenderer : Renderer
    {
    }
}
