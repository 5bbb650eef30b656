// Stand-in for UnityEngine.Font, a dynamic font without glyph images (there is no renderer). Its
// metrics are those of a plain monospaced face: a half-width character advances half the size, a
// full-width one (CJK, Hangul, full-width forms) the whole size. As in the engine, a character's info
// is there only after RequestCharactersInTexture asked for it at that size and style.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Font : Object
    {
        readonly HashSet<(char, int, FontStyle)> m_requested = new HashSet<(char, int, FontStyle)>();

        public Font() { }
        public Font(string name) { this.name = name; }

        /// <summary>Size the font was created with; 0 for a dynamic font, whose glyphs come at any size.</summary>
        public int fontSize { get; private set; }
        public bool dynamic => true;


        public bool HasCharacter(char c) => !char.IsControl(c);

        public void RequestCharactersInTexture(string characters) => RequestCharactersInTexture(characters, 0, FontStyle.Normal);
        public void RequestCharactersInTexture(string characters, int size) => RequestCharactersInTexture(characters, size, FontStyle.Normal);
        public void RequestCharactersInTexture(string characters, int size, FontStyle style)
        {
            foreach (char c in characters ?? "") m_requested.Add((c, size, style));
        }

        public bool GetCharacterInfo(char ch, out CharacterInfo info) => GetCharacterInfo(ch, out info, 0, FontStyle.Normal);
        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size) => GetCharacterInfo(ch, out info, size, FontStyle.Normal);
        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size, FontStyle style)
        {
            info = default(CharacterInfo);
            if (!HasCharacter(ch) || !m_requested.Contains((ch, size, style))) return false;
            int em = size > 0 ? size : (fontSize > 0 ? fontSize : 14);
            int advance = IsWide(ch) ? em : Mathf.RoundToInt(em * 0.5f);
            info = new CharacterInfo { index = ch, size = size, style = style, advance = advance, glyphWidth = advance, glyphHeight = em };
            return true;
        }

        static bool IsWide(char c) =>
            (c >= 0x1100 && c <= 0x115F) || (c >= 0x2E80 && c <= 0xA4CF) || (c >= 0xAC00 && c <= 0xD7A3) ||
            (c >= 0xF900 && c <= 0xFAFF) || (c >= 0xFE30 && c <= 0xFE4F) || (c >= 0xFF00 && c <= 0xFF60) || (c >= 0xFFE0 && c <= 0xFFE6);
    }
}
