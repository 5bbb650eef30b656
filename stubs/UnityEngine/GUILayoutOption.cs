// Stand-in for UnityEngine.GUILayoutOption: one layout setting (a fixed width) of a GUILayout control.
namespace UnityEngine
{
    public sealed class GUILayoutOption
    {
        internal readonly float m_width;
        internal GUILayoutOption(float width) { m_width = width; }
    }
}
