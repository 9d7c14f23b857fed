/*
 * Pairs a glyph with its shaped advance, offsets and index.
 */
namespace Fontagoo
{
    internal struct ShapedGlyph
    {
        public Glyph Glyph;
        public float XAdvance;
        public float XOffset;
        public float YOffset;
        public int Idx;
    }
}
