// Stand-in for UnityEngine.Sprite and UnityEngine.Sprites.DataUtility: a rectangle of a texture with a pivot.
namespace UnityEngine
{
    public sealed class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Rect textureRect => rect;
        public Vector2 pivot { get; private set; }
        public float pixelsPerUnit { get; private set; } = 100f;
        public Vector4 border { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => Create(texture, rect, pivot, 100f);
        /// <summary>
        /// This stub does not check that the rect fits inside the texture, unlike Unity's
        /// Sprite.Create, which refuses such a rect.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) =>
            new Sprite { texture = texture, rect = rect, pivot = new Vector2(pivot.x * rect.width, pivot.y * rect.height), pixelsPerUnit = pixelsPerUnit, name = texture?.name };
    }
}

namespace UnityEngine.Sprites
{
    public static class DataUtility
    {
        /// <summary>The sprite's rectangle in texture coordinates (xMin, yMin, xMax, yMax).</summary>
        public static Vector4 GetOuterUV(Sprite sprite)
        {
            Texture2D t = sprite.texture;
            if (t == null || t.width == 0 || t.height == 0) return new Vector4(0, 0, 1, 1);
            Rect r = sprite.textureRect;
            return new Vector4(r.xMin / t.width, r.yMin / t.height, r.xMax / t.width, r.yMax / t.height);
        }
    }
}
