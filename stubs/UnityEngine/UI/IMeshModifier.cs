// Stand-in for UnityEngine.UI.IMeshModifier: a component that changes its graphic's mesh at each rebuild.
namespace UnityEngine.UI
{
    public interface IMeshModifier
    {
        void ModifyMesh(VertexHelper verts);
    }
}
