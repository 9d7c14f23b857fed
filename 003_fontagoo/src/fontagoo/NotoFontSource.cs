using System;
using System.Collections.Generic;
using System.IO;
using StbTrueTypeSharp;



namespace Fontagoo {



/// <summary>
/// Supplies the Noto fonts of Debian's fonts-noto-core, rasterized through StbTrueTypeSharp.
/// A font's name is its file's name without ".ttf" (e.g. "NotoSans-Regular"); its size in points
/// is scaled by the engine's Scale to pixels. Characters the font lacks come from the fallback faces.
/// </summary>
public class NotoFontSource : FontSource {
	// Constants.
	const string DefaultDirectory = "/usr/share/fonts/truetype/noto";
	static readonly string[] Fallbacks = { "NotoSans-Regular", "NotoSansHebrew-Regular", "NotoSansSymbols-Regular" };

	// Fields.
	Engine _engine;
	string _directory;
	Dictionary<string, StbTrueType.stbtt_fontinfo> _faces = new Dictionary<string, StbTrueType.stbtt_fontinfo> ();
	Dictionary<string, NotoGlyphCollection> _collections = new Dictionary<string, NotoGlyphCollection> ();

	// Constructors.
	public NotoFontSource (Engine engine, string directory) {
		this._engine = engine;
		this._directory = directory ?? DefaultDirectory;
	}

	// Methods.
	public Font GetFont (string name, float size) {
		var pixels = size * this._engine.Scale;
		var collections = new List<NotoGlyphCollection> ();
		collections.Add (this.GetCollection (name, pixels));
		foreach (var fallback in Fallbacks) {
			if (fallback != name && File.Exists (this.PathOf (fallback))) collections.Add (this.GetCollection (fallback, pixels));
		}

		return new NotoFont (name, size, name.Contains ("Italic"), collections.ToArray ());
	}

	string PathOf (string name) {
		return Path.Combine (this._directory, name + ".ttf");
	}

	NotoGlyphCollection GetCollection (string name, float pixels) {
		var key = name + "@" + pixels;
		NotoGlyphCollection collection;
		if (this._collections.TryGetValue (key, out collection)) return collection;

		StbTrueType.stbtt_fontinfo face;
		if (!this._faces.TryGetValue (name, out face)) {
			face = StbTrueType.CreateFont (File.ReadAllBytes (this.PathOf (name)), 0);
			if (face == null) throw new Exception ("not a TrueType font: " + this.PathOf (name));
			this._faces[name] = face;
		}

		return this._collections[key] = new NotoGlyphCollection (face, pixels);
	}
}

}
