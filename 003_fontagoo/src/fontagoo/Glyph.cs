using System;

namespace Fontagoo
{
    /// <summary>
    /// A glyph.
    /// </summary>
    public interface Glyph
    {
        char Char { get; }

        /// <summary>
        /// The nominal width.
        /// </summary>
        float Width { get; }

        /// <summary>
        /// Nominal height.
        /// </summary>
        float Height { get; }

        /// <summary>
        /// The nominal left offset.
        /// </summary>
        float Left { get; }

        /// <summary>
        /// The nominal top coordinate.
        /// </summary>
        float Top { get; }

        /// <summary>
        /// The nominal horizontal advance.
        /// </summary>
        float Advance { get; }

        /// <summary>
        /// Bitmap sizes are whole pixels, separate from the nominal float metrics above.
        /// </summary>
        int BitmapWidth { get; }

        int BitmapHeight { get; }

        /// <summary>
        /// Glyph bitmap origin offset.
        /// </summary>
        int BitmapTop { get; }

        /// <summary>
        /// Glyph bitmap origin offset.
        /// </summary>
        int BitmapLeft { get; }

        /// <summary>
        /// The stride in the bitmap.
        /// </summary>
        int BitmapStride { get; }

        void PrepareRenderToBuffer();
        /// <summary>
        /// buffer points at the pixel for the glyph origin, and stride is bytes per row;
        /// ImagooRenderer passes Data + x*channels + y*stride.
        /// </summary>
        unsafe void RenderToBufferA8(byte* buffer, int stride);
        /// <summary>
        /// Writes three bytes per pixel; the RGBA variant writes four.
        /// </summary>
        unsafe void RenderToBufferRGB(byte* buffer, int stride, uint color);
        unsafe void RenderToBufferRGBA(byte* buffer, int stride, uint color);
    }
}
