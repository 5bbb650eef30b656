// Stand-in for UnityEngine.Mesh: the vertex and triangle arrays of a mesh; nothing draws them.
namespace UnityEngine
{
    public sealed class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public Color32[] colors32 { get; set; } = new Color32[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public int[] triangles { get; set; } = new int[0];
        public int vertexCount => vertices.Length;
        public void Clear() { vertices = new Vector3[0]; colors32 = new Color32[0]; uv = new Vector2[0]; triangles = new int[0]; }
    }
}
