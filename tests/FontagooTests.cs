using System;
using System.IO;
using System.Text;
using Fontagoo;
using Xunit;

namespace MilaTor.Tests {

// 003_fontagoo: text analysis, layout, markup, hit testing and drawing, in the Noto fonts of fonts-noto-core.
public class FontagooTests {
	/// <summary>
	/// Every Draw here uses this color, so a drawn pixel is non-zero in the channels Lit reads.
	/// </summary>
	const uint White = 0xffffffff;

	static Font Noto (Fontagoo.Engine e) {
		return new NotoFontSource (e, null).GetFont ("NotoSans-Regular", 16);
	}

	/// <summary>
	/// Passed to every Analyze call here; it never fills the attribute.
	/// </summary>
	static bool NoAttr (char type, string val, ref Attr fillmein) {
		return false;
	}

	// A black 24-bit BMP image, decoded by Imagoo.Bitmap into 3 channels.
	static Imagoo.Bitmap BlackBitmap (int w, int h) {
		// Each row is padded to a multiple of 4 bytes: w = 5 gives 15, padded to 16; w = 240 gives
		// 720 a row, and 720 * 80 = 57600 for h = 80.
		var size = (w * 3 + 3) / 4 * 4 * h;
		var ms = new MemoryStream ();
		var bw = new BinaryWriter (ms);
		// 54 is the 14-byte file header plus the 40-byte info header, so the pixels start right
		// after them.
		bw.Write ((byte)'B'); bw.Write ((byte)'M'); bw.Write (54 + size); bw.Write (0); bw.Write (54);
		bw.Write (40); bw.Write (w); bw.Write (h); bw.Write ((short)1); bw.Write ((short)24); bw.Write (0); bw.Write (size);
		bw.Write (2835); bw.Write (2835); bw.Write (0); bw.Write (0);
		// All-zero pixel bytes make the image black, which Lit reads as unlit.
		bw.Write (new byte[size]);
		ms.Position = 0;
		return Imagoo.Bitmap.FromStream (ms, w, h);
	}

	// Draw moves the pen by each glyph's advance rounded up to whole pixels.
	static int PenWidth (Font font, string text) {
		GlyphCollection gc;
		var w = 0;
		// Each advance is rounded on its own, as Draw does, so the expected x matches a drawn one;
		// rounding only the sum could come out a pixel short.
		foreach (var c in text) w += (int)Math.Ceiling (font.FindGlyph (c, out gc).Advance);
		return w;
	}

	static unsafe bool Lit (Imagoo.Bitmap bmp, int x, int y) {
		// Channels is 3 or 4; only the first three bytes are read, so the alpha byte of an RGBA
		// image never counts as lit.
		var px = bmp.Buffer.Data + y * bmp.Stride + x * bmp.Channels;
		return px[0] != 0 || px[1] != 0 || px[2] != 0;
	}

	[Fact]
	public void LayoutWrapsParagraphIntoLinesWithinTheWidth () {
		var e = new Fontagoo.Engine ();
		var an = e.Analyze ("The quick brown fox jumps over the lazy dog and keeps on running through the long grass.", Noto (e), false, true, NoAttr);

		var lay = e.Layout (an, 150, 1000);

		Assert.True (lay.LineCount >= 3, lay.ToString ());
		for (var i = 0; i < lay.LineCount; ++i) {
			Assert.InRange (lay.Lines[i].Width, 1, 150);
			// Lines are stacked in order, with strictly growing Y.
			if (i > 0) Assert.True (lay.Lines[i].Y > lay.Lines[i - 1].Y);
		}
		Assert.InRange (lay.FilledWidth, 1, 150);
		Assert.False (lay.IsClipped);
	}

	[Fact]
	public void LayoutKeepsOneLineWhenWideAndClipsWhenLow () {
		var e = new Fontagoo.Engine ();
		var an = e.Analyze ("The quick brown fox jumps over the lazy dog and keeps on running through the long grass.", Noto (e), false, true, NoAttr);

		var wide = e.Layout (an, 10000, 1000);
		Assert.Equal (1, wide.LineCount);
		Assert.True (wide.FilledWidth > 150);

		// Room for exactly two lines at their rounded-up height, so the rest of the paragraph must
		// be cut off and marked clipped.
		var low = e.Layout (an, 150, (int)Math.Ceiling (wide.Lines[0].Height) * 2);
		Assert.Equal (2, low.LineCount);
		Assert.True (low.IsClipped);
	}

	/// <summary>
	/// Records the characters of drawn glyphs. An underline counts only for the next glyph drawn,
	/// so each underlined glyph needs its own RenderUnderline before it. A strike counts for the
	/// glyph drawn just before it.
	/// </summary>
	class Recorder : Renderer {
		public StringBuilder Drawn = new StringBuilder (), Underlined = new StringBuilder (), Struck = new StringBuilder ();
		bool _underline;

		public void RenderGlyph (ref Run run, uint color, Glyph g, int x, int y) {
			Drawn.Append (g.Char);
			if (_underline) Underlined.Append (g.Char);
			_underline = false;
		}

		public void RenderUnderline (ref Run run, uint color, int x1, int x2, int y, int h) {
			_underline = true;
		}

		public void RenderStrike (ref Run run, uint color, int x1, int x2, int y1, int h) {
			Struck.Append (Drawn[Drawn.Length - 1]);
		}
	}

	[Fact]
	public void MarkupSetsUnderlineStrikeAndARegionThatHitTestFinds () {
		var e = new Fontagoo.Engine ();
		var an = e.Analyze ("go [u]under[/] [k]struck[/] [r:link]here[/]", Noto (e), true, false, NoAttr);
		var lay = e.Layout (an, 1000, 100);
		Assert.Equal (1, lay.LineCount);

		var rec = new Recorder ();
		e.Draw (lay, rec, 0, 0, int.MaxValue, new DefaultStyle { Color = White }, null);
		// Spaces and markup tags draw no glyph.
		Assert.Equal ("gounderstruckhere", rec.Drawn.ToString ());
		Assert.Equal ("under", rec.Underlined.ToString ());
		Assert.Equal ("struck", rec.Struck.ToString ());

		Region region;
		// Width - 1 falls in the last word, inside the link region.
		Assert.True (e.HitTest (lay, lay.Lines[0].Width - 1, 5, out region));
		Assert.Equal ("link", region.Name);
		// Text outside any region still hits: true, with a null region.
		Assert.True (e.HitTest (lay, 1, 5, out region));
		Assert.Null (region);
		Assert.False (e.HitTest (lay, lay.Lines[0].Width + 5, 5, out region));

		// a point on the second line finds that line's region, not the one above it
		var two = e.Layout (e.Analyze ("[r:top]first[/] [r:next]second[/]", Noto (e), true, false, NoAttr), 60, 1000);
		Assert.Equal (2, two.LineCount);
		// Height + 2 lies below the first line, within the second.
		Assert.True (e.HitTest (two, 1, two.Lines[0].Height + 2, out region));
		Assert.Equal ("next", region.Name);
		// a point right of the end of the first line hits nothing, even where the second line is wider
		Assert.False (e.HitTest (two, two.Lines[0].Width + 1, 2, out region));
	}

	[Fact]
	public void RightToLeftRunsAreDrawnInReverseOrder () {
		var e = new Fontagoo.Engine ();
		var font = new NotoFontSource (e, null).GetFont ("NotoSansHebrew-Regular", 16);
		var rec = new Recorder ();
		// The underline tag splits the text into two runs; the expected "דגבא" reverses the whole
		// line across both runs, not each run on its own.
		e.Draw (e.Layout (e.Analyze ("[u]אב[/]גד", font, true, false, NoAttr), 1000, 100), rec, 0, 0, int.MaxValue, new DefaultStyle { Color = White }, null);
		Assert.Equal ("דגבא", rec.Drawn.ToString ());
	}

	[Fact]
	public void BadMarkupThrows () {
		var e = new Fontagoo.Engine ();
		// Assert.Throws needs the exact type, so Analyze must throw Exception itself, not a
		// subclass: first for an unknown tag, then for an unclosed one.
		Assert.Throws<Exception> (() => e.Analyze ("a [z]b[/]", Noto (e), true, false, NoAttr));
		Assert.Throws<Exception> (() => e.Analyze ("a [u b", Noto (e), true, false, NoAttr));
	}

	[Fact]
	public void DrawSetsPixelsWhereTheGlyphsAreAndLeavesTheRestClear () {
		var e = new Fontagoo.Engine ();
		var font = Noto (e);
		var lay = e.Layout (e.Analyze ("[u]Hi[/] there", font, true, false, NoAttr), 200, 60);
		const int W = 240, H = 80, X = 10, Y = 10;

		var rgb = BlackBitmap (W, H);
		var rgba = BlackBitmap (W, H);
		// The same black image in 4 channels, so both pixel layouts are drawn and compared.
		rgba.ConvertRGBToRGBA ();
		Assert.Equal (3, rgb.Channels);
		Assert.Equal (4, rgba.Channels);
		e.Draw (lay, new ImagooRenderer (rgb), X, Y, int.MaxValue, new DefaultStyle { Color = White }, null);
		e.Draw (lay, new ImagooRenderer (rgba), X, Y, int.MaxValue, new DefaultStyle { Color = White }, null);

		var lit = 0;
		for (var y = 0; y < H; ++y) {
			for (var x = 0; x < W; ++x) {
				Assert.Equal (Lit (rgb, x, y), Lit (rgba, x, y));
				if (!Lit (rgb, x, y)) continue;
				++lit;
				// Every lit pixel lies within the line's width and the filled height, offset by
				// the draw origin.
				Assert.InRange (x, X, X + (int)lay.Lines[0].Width);
				Assert.InRange (y, Y, Y + lay.FilledHeight);
			}
		}
		Assert.True (lit > 50);

		// the underline runs under "Hi" and stops where "Hi" ends
		var end = X + PenWidth (font, "Hi");
		// One row below the rounded-up baseline, where the underline is drawn.
		var uy = Y + (int)Math.Ceiling (lay.Lines[0].Baseline) + 1;
		Assert.True (Lit (rgb, X, uy));
		Assert.True (Lit (rgb, end - 1, uy));
		// The space after "Hi" is outside [u], so the underline must end exactly at the pen
		// position after "i".
		Assert.False (Lit (rgb, end, uy));
		Assert.False (Lit (rgb, end + 2, uy));
	}
}

}
