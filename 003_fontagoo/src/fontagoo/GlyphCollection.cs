/*
 * Glyph set sharing one baseline and height, looked up by character.
 */
namespace Fontagoo
{
    public interface GlyphCollection
    {
        float Baseline { get; }
        float Height { get; }
        Glyph GetGlyph(char c);
    }
}
