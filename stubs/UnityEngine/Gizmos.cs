// Stand-in for UnityEngine.Gizmos, the editor's scene-view drawing: there is no scene view here, so the
// colour is kept and the drawing calls show nothing.
namespace UnityEngine
{
    public static class Gizmos
    {
        public static Color color { get; set; } = Color.white;
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawSphere(Vector3 center, float radius) { }
    }
}
