/*
 * Draws glyphs and underline and strike bars straight into an Imagoo bitmap's pixel buffer through
 * raw pointers. Each target address is the buffer start, plus x times the channel count, plus y
 * times the stride. Glyph drawing is handed to the glyph's own RGB or RGBA routine, while bars are
 * filled here byte by byte.
 */
using System;

namespace Fontagoo
{
    public unsafe class ImagooRenderer : Renderer
    {
        Imagoo.Bitmap _bmp;

        public ImagooRenderer(Imagoo.Bitmap bmp)
        {
            if (bmp == null)
                throw new ArgumentNullException("bmp");

            _bmp = bmp;
        }

        public void RenderGlyph(ref Run run, uint color, Glyph g, int x, int y)
        {
            var bmp = _bmp;

            // Only 4- and 3-channel bitmaps are handled; any other channel count draws nothing.
            if (bmp.Channels == 4)
                g.RenderToBufferRGBA(bmp.Buffer.Data + x*4 + y*bmp.Stride, bmp.Stride, color);
            else if (bmp.Channels == 3)
                g.RenderToBufferRGB(bmp.Buffer.Data + x*3 + y*bmp.Stride, bmp.Stride, color);
            return;
        }

        public void RenderUnderline(
            ref Run run, uint color,
            int x1, int x2, int y, int h)
        {
            var bmp = _bmp;

            int w = x2-x1, rows = h;

            byte* buf = bmp.Buffer.Data + x1*bmp.Channels + y*bmp.Stride;

            // The post-increment test runs the body exactly rows times, and not at all when h is
            // zero or negative.
            for (int r = 0; r++ < rows; )
            {
                byte* px = buf;

                for (int c = 0; c++ < w; )
                {
                    // Writes the color's low byte first: 0x00FF8040 on 3 channels gives 0x40,
                    // 0x80, 0xFF.
                    for (int b = 0; b < bmp.Channels; ++b) *px++ = (byte)(color >> (8*b));
                }

                buf += bmp.Stride;
            }

            return;
        }

        public void RenderStrike(
            ref Run run, uint color,
            int x1, int x2, int y1, int h)
        {

            var bmp = _bmp;

            int w = x2-x1, rows = h;

            byte* buf = bmp.Buffer.Data + x1*bmp.Channels + y1*bmp.Stride;

            for (int r = 0; r++ < rows; )
            {
                byte* px = buf;

                for (int c = 0; c++ < w; )
                {
                    for (int b = 0; b < bmp.Channels; ++b) *px++ = (byte)(color >> (8*b));
                }

                buf += bmp.Stride;
            }

            return;
        }
    }
}
