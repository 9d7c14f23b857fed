using System.Collections.Generic;
using StbTrueTypeSharp;



namespace Fontagoo {



/// <summary>
/// One Noto face at one pixel size, with its line metrics and the glyphs looked up so far.
/// </summary>
unsafe class NotoGlyphCollection : GlyphCollection {
	// Fields.
	internal StbTrueType.stbtt_fontinfo Face;
	internal float PixelScale;
	Dictionary<char, NotoGlyph> _glyphs = new Dictionary<char, NotoGlyph> ();

	// Constructors.
	internal NotoGlyphCollection (StbTrueType.stbtt_fontinfo face, float pixels) {
		this.Face = face;
		this.PixelScale = StbTrueType.stbtt_ScaleForMappingEmToPixels (face, pixels);

		int ascent, descent, linegap;
		StbTrueType.stbtt_GetFontVMetrics (face, &ascent, &descent, &linegap);
		this.Baseline = ascent * this.PixelScale;
		this.Height = (ascent - descent + linegap) * this.PixelScale;
	}

	// Properties.
	public float Baseline { get; private set; }
	public float Height { get; private set; }

	// Methods.
	public Glyph GetGlyph (char c) {
		NotoGlyph g;
		if (this._glyphs.TryGetValue (c, out g)) return g;

		var index = StbTrueType.stbtt_FindGlyphIndex (this.Face, c);
		if (index != 0) g = new NotoGlyph (this, c, index);
		this._glyphs[c] = g;

		return g;
	}
}

}
