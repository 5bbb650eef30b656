// Stand-in for UnityEngine.UI.CanvasUpdateRegistry: what runs when the canvases update (each frame before
// rendering, and on Canvas.ForceUpdateCanvases): the layout pass, then the mesh of each dirty graphic.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class CanvasUpdateRegistry
    {
        static readonly CanvasUpdateRegistry s_Instance = new CanvasUpdateRegistry();
        readonly List<Graphic> m_Graphics = new List<Graphic>();

        CanvasUpdateRegistry() { Canvas.willRenderCanvases += PerformUpdate; }

        public static CanvasUpdateRegistry instance => s_Instance;

        internal static void RegisterGraphic(Graphic g)
        {
            if (!s_Instance.m_Graphics.Contains(g)) s_Instance.m_Graphics.Add(g);
        }

        void PerformUpdate()
        {
            LayoutGroup.LayoutAll();
            Graphic[] dirty = m_Graphics.ToArray();
            m_Graphics.Clear();
            foreach (Graphic g in dirty)
                if (g != null) g.RebuildIfDirty();
        }
    }
}
