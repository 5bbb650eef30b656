// Stand-in for UnityEngine.CanvasRenderer: keeps the mesh a UI graphic last built; there is no renderer.
namespace UnityEngine
{
    public sealed class CanvasRenderer : Component
    {
        Mesh m_Mesh;
        public bool cull { get; set; }
        public void SetMesh(Mesh mesh) { m_Mesh = mesh; }
        public Mesh GetMesh() => m_Mesh;
        public void Clear() { m_Mesh = null; }
    }
}
