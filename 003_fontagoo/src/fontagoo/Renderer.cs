/*
 * Drawing target that receives glyphs and underline or strike bars at pixel positions.
 */
namespace Fontagoo
{
    public interface Renderer
    {
        void RenderGlyph(ref Run run, uint color, Glyph g, int x, int y);
        void RenderUnderline(ref Run run, uint color, int x1, int x2, int y, int h);
        void RenderStrike(ref Run run, uint color, int x1, int x2, int y1, int h);
    }
}
