namespace Fontagoo
{
    /// <summary>
    /// A single font at a specific size.
    /// </summary>
    public interface Font
    {
        /// <summary>
        /// A Font is one face at one size, so another size means another instance.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Font size in points.
        /// </summary>
        float Size { get; }

        bool IsItalic { get; }

        /// <summary>
        /// Finds the Glyph that corresponds to the given char
        /// </summary>
        /// <param name="c">Unicode character.</param>
        Glyph FindGlyph(char c, out GlyphCollection glyphs);
    }
}
