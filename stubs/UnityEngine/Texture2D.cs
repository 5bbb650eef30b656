// Stand-in for UnityEngine.Texture, Texture2D and the image encoding of ImageConversion: a texture keeps
// real RGBA pixels (row 0 is the bottom, as in the engine); PNG and JPG bytes are decoded and PNG is
// encoded by the StbImageSharp / StbImageWriteSharp packages.
using System;
using System.IO;
using StbImageSharp;
using StbImageWriteSharp;

namespace UnityEngine
{
    public enum TextureFormat { Alpha8 = 1, RGB24 = 3, RGBA32 = 4, ARGB32 = 5 }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public class Texture2D : Texture
    {
        Color32[] m_pixels;
        int m_width, m_height;

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        /// <summary>
        /// mipChain is ignored, and every format is stored as full RGBA pixels, so an RGB24 or
        /// Alpha8 texture keeps all four channels here, unlike in Unity.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            format = textureFormat;
            Allocate(width, height);
        }

        void Allocate(int w, int h)
        {
            m_width = w; m_height = h;
            m_pixels = new Color32[Math.Max(0, w * h)];
        }

        public TextureFormat format { get; private set; }
        public override int width { get { return m_width; } set { } }
        public override int height { get { return m_height; } set { } }

        public Color GetPixel(int x, int y)
        {
            // Out-of-range coordinates are always clamped to the edge here, whereas Unity clamps
            // or repeats them according to the texture's wrap mode.
            x = Math.Clamp(x, 0, m_width - 1); y = Math.Clamp(y, 0, m_height - 1);
            return m_pixels[y * m_width + x];
        }
        public Color GetPixelBilinear(float u, float v)
        {
            float fx = u * m_width - 0.5f, fy = v * m_height - 0.5f;
            int x0 = Mathf.FloorToInt(fx), y0 = Mathf.FloorToInt(fy);
            float tx = fx - x0, ty = fy - y0;
            Color a = Color.Lerp(GetPixel(x0, y0), GetPixel(x0 + 1, y0), tx);
            Color b = Color.Lerp(GetPixel(x0, y0 + 1), GetPixel(x0 + 1, y0 + 1), tx);
            return Color.Lerp(a, b, ty);
        }
        public void SetPixel(int x, int y, Color color)
        {
            if (x < 0 || y < 0 || x >= m_width || y >= m_height) return;
            m_pixels[y * m_width + x] = color;
        }
        public Color[] GetPixels() => GetPixels(0, 0, m_width, m_height);
        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
        {
            var result = new Color[blockWidth * blockHeight];
            for (int j = 0; j < blockHeight; j++)
                for (int i = 0; i < blockWidth; i++) result[j * blockWidth + i] = GetPixel(x + i, y + j);
            return result;
        }
        public void SetPixels(Color[] colors) => SetPixels(0, 0, m_width, m_height, colors);
        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
        {
            for (int j = 0; j < blockHeight; j++)
                for (int i = 0; i < blockWidth; i++) SetPixel(x + i, y + j, colors[j * blockWidth + i]);
        }
        public Color32[] GetPixels32() => (Color32[])m_pixels.Clone();
        public void SetPixels32(Color32[] colors) => Array.Copy(colors, m_pixels, Math.Min(colors.Length, m_pixels.Length));
        /// <summary>
        /// The Apply overloads do nothing here because pixels are read straight from the array;
        /// Unity uploads the changed pixels to the GPU.
        /// </summary>
        public void Apply() { }
        public void Apply(bool updateMipmaps) { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }
        public bool Resize(int w, int h) { Allocate(w, h); return true; }

        /// <summary>Copies a rectangle of the active render target (the screen when none) to (destX, destY).</summary>
        public void ReadPixels(Rect source, int destX, int destY) => ReadPixels(source, destX, destY, true);
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps)
        {
            RenderTexture rt = RenderTexture.active ?? RenderTexture.screen;
            int sx = Mathf.RoundToInt(source.x), sy = Mathf.RoundToInt(source.y);
            int w = Mathf.RoundToInt(source.width), h = Mathf.RoundToInt(source.height);
            for (int j = 0; j < h; j++)
                for (int i = 0; i < w; i++)
                    if (sx + i < rt.width && sy + j < rt.height) SetPixel(destX + i, destY + j, rt.GetPixel(sx + i, sy + j));
        }
        public bool Resize(int w, int h, TextureFormat f, bool hasMipMap) { format = f; return Resize(w, h); }

        /// <summary>Replaces the texture with a decoded PNG or JPG; false when the bytes are not an image.</summary>
        public bool LoadImage(byte[] data) => LoadImage(data, false);
        /// <summary>
        /// markNonReadable is ignored, and format keeps its previous value, whereas Unity changes
        /// the texture's format to suit the loaded image.
        /// </summary>
        public bool LoadImage(byte[] data, bool markNonReadable)
        {
            ImageResult img;
            try { img = ImageResult.FromMemory(data, StbImageSharp.ColorComponents.RedGreenBlueAlpha); }
            catch (Exception) { return false; }
            Allocate(img.Width, img.Height);
            for (int y = 0; y < m_height; y++)
                for (int x = 0; x < m_width; x++)
                {
                    int s = ((m_height - 1 - y) * m_width + x) * 4;
                    m_pixels[y * m_width + x] = new Color32(img.Data[s], img.Data[s + 1], img.Data[s + 2], img.Data[s + 3]);
                }
            return true;
        }

        public byte[] EncodeToPNG()
        {
            var data = new byte[m_width * m_height * 4];
            for (int y = 0; y < m_height; y++)
                for (int x = 0; x < m_width; x++)
                {
                    Color32 c = m_pixels[y * m_width + x];
                    int d = ((m_height - 1 - y) * m_width + x) * 4;
                    data[d] = c.r; data[d + 1] = c.g; data[d + 2] = c.b; data[d + 3] = c.a;
                }
            using (var ms = new MemoryStream())
            {
                new ImageWriter().WritePng(data, m_width, m_height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, ms);
                return ms.ToArray();
            }
        }

        internal static Texture2D Decode(string name, byte[] data)
        {
            var t = new Texture2D(2, 2) { name = name };
            return t.LoadImage(data) ? t : null;
        }
    }
}
