// Stand-in for UnityEngine.RenderTexture: a render target holding RGBA pixels (row 0 is the bottom).
// There is no renderer: a Camera rendering into it only clears it (see Camera.Render), and the screen
// itself is the stand-in-only RenderTexture.screen, which the host or a test may draw into.
using System;

namespace UnityEngine
{
    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, Default = 7 }

    public class RenderTexture : Texture
    {
        static RenderTexture s_screen;
        internal Color32[] m_pixels;
        int m_width, m_height;

        public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.Default) { }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
        {
            m_width = width; m_height = height;
            this.depth = depth;
            this.format = format;
            m_pixels = new Color32[Math.Max(0, width * height)];
        }

        public override int width { get { return m_width; } set { } }
        public override int height { get { return m_height; } set { } }
        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }
        public int antiAliasing { get; set; } = 1;

        /// <summary>The render target that ReadPixels reads; null is the screen.</summary>
        public static RenderTexture active { get; set; }

        /// <summary>Stand-in only: the screen's back buffer, Screen.width × Screen.height; what ReadPixels reads when no RenderTexture is active.</summary>
        public static RenderTexture screen
        {
            get
            {
                if (s_screen == null || s_screen.m_width != Screen.width || s_screen.m_height != Screen.height)
                    s_screen = new RenderTexture(Screen.width, Screen.height, 24) { name = "Screen" };
                return s_screen;
            }
        }

        public bool Create() => true;
        public void Release() { }

        /// <summary>Stand-in only: the colour at a pixel (x, y from the bottom-left), clear outside.</summary>
        public Color32 GetPixel(int x, int y) =>
            x < 0 || y < 0 || x >= m_width || y >= m_height ? new Color32(0, 0, 0, 0) : m_pixels[y * m_width + x];
        /// <summary>Stand-in only: draws one pixel, as a renderer would.</summary>
        public void SetPixel(int x, int y, Color32 c)
        {
            if (x >= 0 && y >= 0 && x < m_width && y < m_height) m_pixels[y * m_width + x] = c;
        }
        internal void Clear(Color32 c)
        {
            for (int i = 0; i < m_pixels.Length; i++) m_pixels[i] = c;
        }
    }
}
