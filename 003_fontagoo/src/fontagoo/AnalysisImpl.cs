/*
 * Holds the markup-free text and runs built by Engine.Analyze, and shapes each run into positioned
 * glyphs with a total width and font metrics. Engine.Layout, Draw and HitTest read these results.
 * Shape must run after the runs' text ranges are final, because it indexes Text by each run's
 * IdxStart and IdxLen.
 */
using System;
using System.Text;



namespace Fontagoo {



class AnalysisImpl : Analysis {
	// Fields.
	internal string Text;
	internal Run[] Runs;
	internal int RunCount;

	// Methods.
	internal void Shape () {
		// Walks the whole array, not only the first RunCount entries. Spare slots left by array
		// growth have IdxLen 0, so they get an empty glyph list and their font is never asked.
		for (var r = 0; r < this.Runs.Length; ++r) {
			float width = 0;
			var ri = this.Runs[r].IdxStart;
			var glyphs_left = this.Runs[r].IdxLen;

			var glyph_list = this.Runs[r].ShapedGlyphs = new ShapedGlyph[this.Runs[r].IdxLen];
			ushort glyph_index = 0;
			Glyph prev_glyph = null;

			while (glyphs_left-- != 0) {
				var c = this.Text[ri];

				Glyph g;
				GlyphCollection gcol;
				var tried_space = false;
				// Falls back to U+FFFD and then to a space. A character that none of the three can
				// draw gets no entry, so ShapedGlyphCount can end below IdxLen.
				while (true) {
					g = this.Runs[r].Font.FindGlyph (c, out gcol);
					if (g != null && gcol != null) break;
					if (c != '\uFFFD') c = '\uFFFD';
					else if (!tried_space) { c = ' '; tried_space = true; }
					else break;
				}
				if (g == null || gcol == null) {
					++ri;
					continue;
				}

				this.Runs[r].FontHeight = Math.Max (this.Runs[r].FontHeight, gcol.Height);
				this.Runs[r].FontBaseline = Math.Max (this.Runs[r].FontBaseline, gcol.Baseline);

				// U+0300 to U+036F are the combining diacritical marks. They take no advance, are
				// centred on the previous glyph's width and are offset vertically from that
				// glyph's top, so they add nothing to the run width.
				if (prev_glyph != null && c >= 768 && c <= 879) {
					glyph_list[glyph_index] = new ShapedGlyph {
						Idx = ri,
						Glyph = g,
						XAdvance = 0,
						XOffset = -prev_glyph.Advance + g.Left + (prev_glyph.Width - g.Width) / 2f,
						YOffset = prev_glyph.Top + g.Height + this.Runs[r].FontHeight / 16,
					};
				} else {
					glyph_list[glyph_index] = new ShapedGlyph {
						Idx = ri,
						Glyph = g,
						XAdvance = g.Advance,
						XOffset = g.Left,
						YOffset = g.Top,
					};
					width += g.Advance;
				}
				++glyph_index;
				prev_glyph = g;

				++ri;
			}

			this.Runs[r].ShapedGlyphCount = glyph_index;
			this.Runs[r].ShapedWidth = width;
		}

	}

	public override string ToString () {
		var str = new StringBuilder ();
		str.AppendFormat ("Fontagoo.Analysis=[runs({0}, text({1})]\n", this.RunCount, this.Text);
		var run = 0;
		while (run < this.RunCount) {
			str.AppendFormat ("    {0}\n", this.Runs[run++].ToString ());
		}
		str.AppendFormat ("--Fontagoo.Analysis--");

		return str.ToString ();
	}
}

}
