namespace Fontagoo {



/// <summary>
/// A Noto font at one size: its own face first, then the fallback faces.
/// </summary>
class NotoFont : Font {
	// Fields.
	NotoGlyphCollection[] _collections;

	// Constructors.
	internal NotoFont (string name, float size, bool isitalic, NotoGlyphCollection[] collections) {
		this.Name = name;
		this.Size = size;
		this.IsItalic = isitalic;
		this._collections = collections;
	}

	// Properties.
	public string Name { get; private set; }
	public float Size { get; private set; }
	public bool IsItalic { get; private set; }

	// Methods.
	public Glyph FindGlyph (char c, out GlyphCollection glyphs) {
		foreach (var collection in this._collections) {
			var g = collection.GetGlyph (c);
			if (g != null) {
				glyphs = collection;
				return g;
			}
		}

		glyphs = null;
		return null;
	}
}

}
