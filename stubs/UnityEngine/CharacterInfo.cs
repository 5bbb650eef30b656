// Stand-in for UnityEngine.CharacterInfo: the metrics of one glyph of a font at a size and style.
namespace UnityEngine
{
    public struct CharacterInfo
    {
        public int index;
        public int size;
        public FontStyle style;
        public int advance { get; set; }
        public int glyphWidth { get; set; }
        public int glyphHeight { get; set; }
    }
}
