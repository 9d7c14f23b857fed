using StbTrueTypeSharp;



namespace Fontagoo {



/// <summary>
/// A glyph of a Noto face: metrics in pixels (Top and BitmapTop measured up from the baseline),
/// an 8-bit coverage bitmap made by PrepareRenderToBuffer. Colors are 0xAABBGGRR (bytes R, G, B, A).
/// </summary>
unsafe class NotoGlyph : Glyph {
	// Fields.
	NotoGlyphCollection _collection;
	int _index;
	byte[] _bitmap;

	// Constructors.
	internal NotoGlyph (NotoGlyphCollection collection, char c, int index) {
		this._collection = collection;
		this._index = index;
		this.Char = c;

		var face = collection.Face;
		var scale = collection.PixelScale;
		int advance, lsb, x0, y0, x1, y1;
		StbTrueType.stbtt_GetGlyphHMetrics (face, index, &advance, &lsb);
		if (StbTrueType.stbtt_GetGlyphBox (face, index, &x0, &y0, &x1, &y1) == 0) x0 = y0 = x1 = y1 = 0;
		this.Advance = (float)System.Math.Round (advance * scale);
		this.Left = x0 * scale;
		this.Top = y1 * scale;
		this.Width = (x1 - x0) * scale;
		this.Height = (y1 - y0) * scale;

		StbTrueType.stbtt_GetGlyphBitmapBox (face, index, scale, scale, &x0, &y0, &x1, &y1);
		this.BitmapLeft = x0;
		this.BitmapTop = -y0;
		this.BitmapWidth = x1 - x0;
		this.BitmapHeight = y1 - y0;
		this.BitmapStride = this.BitmapWidth;
	}

	// Properties.
	public char Char { get; private set; }
	public float Width { get; private set; }
	public float Height { get; private set; }
	public float Left { get; private set; }
	public float Top { get; private set; }
	public float Advance { get; private set; }
	public int BitmapWidth { get; private set; }
	public int BitmapHeight { get; private set; }
	public int BitmapTop { get; private set; }
	public int BitmapLeft { get; private set; }
	public int BitmapStride { get; private set; }

	// Methods.
	public void PrepareRenderToBuffer () {
		if (this._bitmap != null) return;
		var bitmap = new byte[this.BitmapStride * this.BitmapHeight + 1];
		fixed (byte* p = bitmap) {
			StbTrueType.stbtt_MakeGlyphBitmap (this._collection.Face, p, this.BitmapWidth, this.BitmapHeight, this.BitmapStride, this._collection.PixelScale, this._collection.PixelScale, this._index);
		}
		this._bitmap = bitmap;
	}

	public void RenderToBufferA8 (byte* buffer, int stride) {
		for (var r = 0; r < this.BitmapHeight; ++r) {
			for (var c = 0; c < this.BitmapWidth; ++c) buffer[r * stride + c] = this._bitmap[r * this.BitmapStride + c];
		}
	}

	public void RenderToBufferRGB (byte* buffer, int stride, uint color) {
		this.Blend (buffer, stride, color, 3);
	}

	public void RenderToBufferRGBA (byte* buffer, int stride, uint color) {
		this.Blend (buffer, stride, color, 4);
	}

	// Lays the color over the pixels, weighted by coverage times the color's alpha.
	void Blend (byte* buffer, int stride, uint color, int channels) {
		var alpha = color >> 24;
		for (var r = 0; r < this.BitmapHeight; ++r) {
			var px = buffer + r * stride;
			for (var c = 0; c < this.BitmapWidth; ++c, px += channels) {
				var a = this._bitmap[r * this.BitmapStride + c] * alpha / 255;
				if (a == 0) continue;
				for (var b = 0; b < 3; ++b) px[b] = (byte)((((color >> (8 * b)) & 0xff) * a + px[b] * (255 - a)) / 255);
				if (channels == 4) px[3] = (byte)(a + px[3] * (255 - a) / 255);
			}
		}
	}
}

}
