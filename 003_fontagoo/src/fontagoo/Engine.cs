/*
 * Turns a string, optionally marked up with bracket tags, into styled runs, lays them out in a box
 * and paints or hit-tests the result. Callers go through Analyze, then Layout on its Analysis,
 * then Draw or HitTest on that Layout. Analyze splits the text by direction, spacing and dividers,
 * and puts right-to-left stretches into visual order before shaping. Layout wraps at break points
 * and stacks line heights. Draw and HitTest walk those lines and runs again by text index.
 */
using System;
using System.Text;



namespace Fontagoo {



/// <summary>
/// Scale affects only the underline offset and thickness in Draw.
/// </summary>
public class Engine {
	// Fields.
	float _scale;
	bool _for_bitmap_display;

	// Constructors.
	public Engine (float scale = 1, bool for_bitmap_display = false) {
		this._scale = scale;
		this._for_bitmap_display = for_bitmap_display;
	}

	// Properties.
	public bool ForBitmapDisplay {
		get { return this._for_bitmap_display; }
		// Setting the same value does nothing; unlike Scale, no event is raised.
		set {
			if (value == this._for_bitmap_display) return;
			this._for_bitmap_display = value;
		}
	}

	public float Scale {
		get { return this._scale; }
		// ScaleChanged fires only on a real change. With Scale 1.5, Math.Round gives a 2-pixel
		// underline gap and thickness in Draw.
		set {
			if (value == this._scale) return;
			this._scale = value;
			if (this.ScaleChanged != null) this.ScaleChanged();
		}
	}

	// Events.
	public event Action ScaleChanged;

	// Methods.
	public Analysis Analyze (string text, Font defaultfont, bool isformatted, bool eatleadingspaces, ParseAttrDelegate parseattr) {
		// attrs is a stack of styles with attrs[0] as the base. Its ten slots allow nine tags to
		// be open at once.
		var attrs = new Attr[10];
		var attrstop = 0;
		attrs[0].SetFont(defaultfont);
		var runs = new Run[1];
		var run = 0;
		var str = new StringBuilder ();
		var idx = 0;
		var escaped = false;
		var lastidx = 0;
		var leadingspacesateaten = false;
		var lasttextrtl = false;
		while (idx < text.Length) {
			// Carriage returns are dropped, so "\r\n" counts as one line break.
			if (text[idx] == '\r') { ++idx; continue; }
			if (text[idx] == '\n') {
				++idx;
				leadingspacesateaten = false;
				// A newline becomes a Newlines count on the previous run. After an RTL run, or at
				// the start, it becomes a zero-length, non-RTL run instead, which also ends the
				// right-to-left stretch that the reordering pass below reverses.
				if (run == 0 || runs[run-1].RTL) {
					runs[run++] = new Run (str.Length, 0, ref attrs[attrstop]) { CanBreakAfter = true, Newlines = 1 };
					if (runs.Length == run) Array.Resize (ref runs, runs.Length * 2);
				} else {
					runs[run-1].Newlines += 1;
					runs[run-1].CanBreakAfter = true;
				}

				continue;
			}
			// Dividing spaces are skipped once at the start of the text and once after each
			// newline.
			if (eatleadingspaces && !leadingspacesateaten) {
				while (idx < text.Length && Parser.IsLeadingSpace (text[idx])) ++idx;
				leadingspacesateaten = true;
				continue;
			}
			if (isformatted) {
				// A backslash that is not itself escaped is dropped and makes the next character
				// literal, so "\[" and "\\" reach the text.
				if (!escaped && text[idx] == '\\') {
					escaped = true;
					++idx;
					continue;
				}
				if (!escaped && text[idx] == '[') {
					++idx;
					lastidx = idx;
					while (idx < text.Length && text[idx] != ']') ++idx;
					if (idx == text.Length) throw new Exception (string.Format ("unterminated format string in text {0}", text));
					++idx;

					// "[/...]" pops one level whatever it names, so a closing tag need not match
					// its opener.
					if (text[lastidx] == '/') {
						--attrstop;
						continue;
					}

					// The new level starts as a copy of the current top, so a tag adds to the
					// styles already open.
					++attrstop;
					attrs[attrstop] = attrs[attrstop-1];
					bool found;
					// For "[c:red]", lastidx points at 'c' and idx lies just past ']', so
					// parseattr gets 'c' and "red". For "[u]", it gets 'u' and null.
					if (idx - lastidx > 1 && text[lastidx+1] == ':') {
						found = parseattr (text[lastidx], text.Substring (lastidx+2, idx-1 - (lastidx+2)), ref attrs[attrstop]);
					} else {
						found = parseattr (text[lastidx], null, ref attrs[attrstop]);
					}

					// The callback gets the first say. The built-in tags r (named region), u
					// (underline) and k (strike) apply only when it returns false, and any other
					// letter throws.
					if (found) continue;

					if (text[lastidx] == 'r') {
						var region = new Region ();
						region.SetName (text.Substring (lastidx+2, idx-1 - (lastidx+2)));
						attrs[attrstop].SetRegion (region);
						continue;
					}
					if (text[lastidx] == 'u') {
						attrs[attrstop].SetUnderline (true);
						continue;
					}
					if (text[lastidx] == 'k') {
						attrs[attrstop].SetStrike (true);
						continue;
					}

					throw new Exception (string.Concat ("unknown attribute in text (", text[lastidx], "): ", text));
				}
			}
			// An escaped character is consumed by whichever run starts here, so the flag only ever
			// covers one character.
			escaped = false;

			lastidx = idx;
			while (idx < text.Length && Parser.IsDividingSpace (text[idx])) ++idx;

			// Spaces let the previous run break and form their own whitespace run. That run takes
			// the direction of the text before it, so spaces between Hebrew words join that
			// right-to-left stretch.
			if (lastidx != idx) {
				if (run != 0) runs[run - 1].CanBreakAfter = true;
				runs[run++] = new Run (str.Length, idx - lastidx, ref attrs[attrstop]) { IsWhiteSpace = true, RTL = lasttextrtl };
				if (runs.Length == run) Array.Resize (ref runs, runs.Length * 2);
				str.Append (text, lastidx, idx - lastidx);

				continue;
			}
			// The ideographic comma and full stop, hyphens, dashes and the ellipsis form a run
			// that allows a break after it.
			if (Parser.IsVisibleDivider (text[idx])) {
				lastidx = idx++;
				while (idx < text.Length && ((!isformatted || text[idx] != '[') && Parser.IsVisibleDivider (text[idx]))) ++idx;
				runs[run++] = new Run (str.Length, idx - lastidx, ref attrs[attrstop]) { CanBreakAfter = true, RTL = lasttextrtl };
				if (runs.Length == run) Array.Resize (ref runs, runs.Length * 2);
				str.Append (text, lastidx, idx - lastidx);

				continue;
			}
			// A Hebrew character starts a right-to-left run that also takes in quotes and
			// brackets. In formatted text the run stops at '[' and '\\', so tags and escapes still
			// work.
			if (Parser.IsRTLChar (text[idx])) {
				lastidx = idx++;
				while (idx < text.Length && ((!isformatted || (text[idx] != '[' && text[idx] != '\\')) && Parser.IsRTLOrNeutralChar (text[idx]))) ++idx;
				runs[run++] = new Run (str.Length, idx - lastidx, ref attrs[attrstop]) { RTL = true };
				if (runs.Length == run) Array.Resize (ref runs, runs.Length * 2);
				str.Append (text, lastidx, idx - lastidx);

				lasttextrtl = true;
				continue;
			}

			// Anything else starts a left-to-right run. It ends at a space, a divider, a Hebrew
			// character or a line break, or, in formatted text, at a tag or escape.
			lastidx = idx++;
			while (idx < text.Length && ((!isformatted || (text[idx] != '[' && text[idx] != '\\')) && Parser.IsLTROrNeutralChar (text[idx]))) ++idx;
			runs[run++] = new Run (str.Length, idx - lastidx, ref attrs[attrstop]);
			if (runs.Length == run) Array.Resize (ref runs, runs.Length * 2);
			str.Append (text, lastidx, idx - lastidx);

			lasttextrtl = false;
		}
		// Puts each stretch of consecutive RTL runs, starting at a non-whitespace one, into visual
		// order. The stretch's characters in str are reversed and the run order is reversed to
		// match. A stretch of one run is left unchanged.
		idx = 0;
		while (idx < run) {
			if (runs[idx].IsWhiteSpace || !runs[idx].RTL) { ++idx; continue; }

			var first = idx++;
			while (idx < run && runs[idx].RTL) ++idx;
			// Trailing whitespace runs are dropped from the stretch, so they are not moved.
			while (idx != first && runs[idx-1].IsWhiteSpace) { runs[idx--].RTL = false; }

			var last = idx - 1;
			var mid = first + (last - first + 1) / 2;
			if (first != last) {
				// Example: runs A(0,3), space(3,1) and B(4,2) give s=0 and e=5, so characters 0..5
				// are reversed by swapping ends.
				var s = runs[first].IdxStart;
				var e = runs[last].IdxStart + runs[last].IdxLen - 1;
				var midch = s + (e - s + 1) / 2;
				var i = e;
				while (s < midch) {
					var ch = str[i];
					str[i] = str[s];
					str[s] = ch;
					++s;
					--i;
				}

				// Continuing the example: mid=1, so B and A swap places. Restarting from s=0 gives
				// B at 0, the space at 2 and A at 3, covering the same six characters.
				s = runs[first].IdxStart;
				i = last;
				while (first < mid) {
					var rr = runs[i];
					runs[i] = runs[first];
					runs[first] = rr;
					runs[first].IdxStart = s;
					s += rr.IdxLen;
					++first;
					--i;
				}
				while (first <= last) {
					runs[first].IdxStart = s;
					s += runs[first].IdxLen;
					++first;
				}
			}
		}

		// Shaping follows the reordering, so glyph lists match the final Text order.
		var analysis = new AnalysisImpl { Runs = runs, RunCount = run, Text = str.ToString () };
		analysis.Shape ();

		return analysis;
	}

	/// <summary>
	/// Wraps the runs into lines no wider than width. Alignment values are -1 for start (X and Y
	/// stay 0), 0 for centre and positive for end. A line that would pass height is not counted and
	/// stops layout, as does reaching maxlines.
	/// </summary>
	public Layout Layout (Analysis analysis, int width, int height, int halign = -1, int valign = -1, int maxlines = int.MaxValue) {
		var impl = (AnalysisImpl)analysis;

		if (impl.RunCount == 0) {
			return new LineLayout {
				Analysis = impl,
				Lines = new Line[0],
				LineCount = 0,
				GivenWidth = width,
				GivenHeight = height,
				FilledWidth = 0,
				FilledHeight = 0,
			};
		}

		var lines = new Line[1];
		var line = 0;
		// An unfilled line keeps this sentinel IdxStart. Math.Min then picks the first real index,
		// and Draw uses it to recognise empty lines.
		lines[line].IdxStart = int.MaxValue - 15;
		lines[line].IdxLen = 0;
		lines[line].Width = 0;
		lines[line].Height = 0;
		lines[line].Baseline = 0;

		float y = 0;
		float maxwidth = 0;

		var run = 0;
		var full = false;
		while (!full && run < impl.RunCount) {
			if (lines[line].Width == 0) {
				while (run < impl.RunCount && impl.Runs[run].IsWhiteSpace) ++run;
			}

			// Measures the next unbreakable piece: its leading whitespace runs, then the runs up
			// to and including the first one marked CanBreakAfter. The last run's Newlines tells
			// how many line ends follow the piece.
			float running = 0;
			var i = run;
			while (i < impl.RunCount && impl.Runs[i].IsWhiteSpace) running += impl.Runs[i++].ShapedWidth;
			while (i < impl.RunCount) {
				running += impl.Runs[i++].ShapedWidth;
				if (impl.Runs[i - 1].CanBreakAfter) break;
			}
			var newlines = impl.Runs[i-1].Newlines;

			// While the piece does not fit, the current line is closed and the piece's leading
			// whitespace is dropped for the new line.
			while (lines[line].Width + running > width) {
				// A piece too wide for an empty line is split glyph by glyph. Each line takes at
				// least one glyph, so even a glyph wider than the box moves on. newlines is forced
				// to 1, so the last part ends its line.
				if (lines[line].Width == 0) {
					if (newlines == 0) newlines = 1;
					while (run < i) {
						var gi = 0;
						while (true) {
							while (gi < impl.Runs[run].ShapedGlyphCount && (lines[line].IdxLen == 0 || lines[line].Width + impl.Runs[run].ShapedGlyphs[gi].XAdvance <= width)) {
								lines[line].IdxStart = Math.Min (lines[line].IdxStart, impl.Runs[run].ShapedGlyphs[gi].Idx);
								lines[line].IdxLen += 1;
								lines[line].Width += impl.Runs[run].ShapedGlyphs[gi].XAdvance;
								lines[line].Height = Math.Max (impl.Runs[run].FontHeight, lines[line].Height);
								lines[line].Baseline = Math.Max (impl.Runs[run].FontBaseline, lines[line].Baseline);
								++gi;
							}
							if (gi == impl.Runs[run].ShapedGlyphCount) break;

							// A line that does not fit the remaining height is not counted, and
							// layout stops.
							if (y + lines[line].Height > height) { full = true; break; }
							// Heights are rounded up when stacking, the same way Draw advances its
							// pen.
							y += (float)Math.Ceiling (lines[line].Height);
							if (halign == 0) lines[line].X = (width - lines[line].Width) / 2;
							else if (halign > 0) lines[line].X = width - lines[line].Width;
							maxwidth = Math.Max (maxwidth, lines[line].Width);
							if (++line >= maxlines) { full = true; break; }
							if (lines.Length == line) Array.Resize (ref lines, lines.Length * 2);
							lines[line].IdxStart = int.MaxValue - 15;
							lines[line].Y = y;
						}
						if (full) break;
						++run;
					}
					break;
				}

				if (y + lines[line].Height > height) { full = true; break; }
				y += (float)Math.Ceiling (lines[line].Height);

				if (halign == 0) lines[line].X = (width - lines[line].Width) / 2;
				else if (halign > 0) lines[line].X = width - lines[line].Width;

				maxwidth = Math.Max (maxwidth, lines[line].Width);
				if (++line >= maxlines) { full = true; break; }
				if (lines.Length == line) Array.Resize (ref lines, lines.Length * 2);
				lines[line].IdxStart = int.MaxValue - 15;
				// The new line is empty, so the next test puts the piece there or splits it.
				lines[line].Y = y;

				while (run < i && impl.Runs[run].IsWhiteSpace) running -= impl.Runs[run++].ShapedWidth;
			}
			if (full) break;

			// The piece fits, so its runs join the current line, widening it and raising its
			// height and baseline to the maxima.
			while (run < i) {
				lines[line].IdxStart = Math.Min (lines[line].IdxStart, impl.Runs[run].IdxStart);
				lines[line].IdxLen += impl.Runs[run].IdxLen;
				lines[line].Width += impl.Runs[run].ShapedWidth;
				lines[line].Height = Math.Max (impl.Runs[run].FontHeight, lines[line].Height);
				lines[line].Baseline = Math.Max (impl.Runs[run].FontBaseline, lines[line].Baseline);
				++run;
			}

			for (; newlines > 0; --newlines) {
				if (y + lines[line].Height > height) { full = true; break; }
				y += (float)Math.Ceiling (lines[line].Height);

				if (halign == 0) lines[line].X = (width - lines[line].Width) / 2;
				else if (halign > 0) lines[line].X = width - lines[line].Width;

				maxwidth = Math.Max (maxwidth, lines[line].Width);
				if (++line >= maxlines) { full = true; break; }
				if (lines.Length == line) Array.Resize (ref lines, lines.Length * 2);
				lines[line].IdxStart = int.MaxValue - 15;
				lines[line].Y = y;
				// Each newline after the first leaves an empty line with the previous line's
				// height. With Newlines 2, the text line closes, then an empty line of the same
				// height closes, and y grows twice.
				if (newlines != 1) lines[line].Height = lines[line-1].Height;
			}
		}

		// Closes a last line that holds text and fits; an empty one is not counted.
		if (!full && !(lines[line].Width == 0 || y + lines[line].Height > height)) {
			y += (float)Math.Ceiling (lines[line].Height);

			if (halign == 0) lines[line].X = (width - lines[line].Width) / 2;
			else if (halign > 0) lines[line].X = width - lines[line].Width;

			maxwidth = Math.Max (maxwidth, lines[line].Width);
			++line;
		}

		float liney;
		// Y shifts the whole block vertically; Draw and HitTest both add it.
		if (valign == 0) liney = (height - y) / 2;
		else if (valign > 0) liney = height - y;
		else liney = 0;

		return new LineLayout {
			Analysis = impl,
			Y = liney,
			Lines = lines,
			LineCount = line,
			GivenWidth = width,
			GivenHeight = height,
			FilledWidth = maxwidth,
			FilledHeight = y,
		};
	}

	/// <summary>
	/// Paints up to maxlines lines with the layout's top-left at (x, y). Each glyph's colour,
	/// strike and underline come from the run's region first, then from the run, then from
	/// defaultstyle.
	/// </summary>
	public void Draw (Layout layout, Renderer renderer, int x, int y, int maxlines, DefaultStyle defaultstyle, Region regionoverride) {
		var impl = (LineLayout)layout;
		int run = -1;
		maxlines = Math.Min (impl.LineCount, maxlines);
		y += (int)Math.Floor (impl.Y);
		for (var line = 0; line < maxlines; ++line) {
			var lin = impl.Lines[line];
			// Empty lines only advance the pen by their rounded-up height.
			if (lin.IdxStart == int.MaxValue - 15) {
				y += (int)Math.Ceiling (lin.Height);
				continue;
			}
			var linx = x + (int)Math.Floor (lin.X);

			// The first run touching a line is searched once. After that, run carries over, so a
			// run split across lines resumes where the previous line stopped.
			if (run == -1) {
				++run;
				while (run < impl.Analysis.RunCount && impl.Analysis.Runs[run].IdxLastPlusOne < lin.IdxStart) ++run;
			}
			var endedinrun = false;
			while (run < impl.Analysis.RunCount && impl.Analysis.Runs[run].IdxStart < lin.IdxLastPlusOne) {
				var i = 0;
				while (i < impl.Analysis.Runs[run].ShapedGlyphCount) {
					var g = impl.Analysis.Runs[run].ShapedGlyphs[i++];
					if (g.Idx < lin.IdxStart) continue;
					// A glyph past the line's end means the rest of this run belongs to the next
					// line, so run is kept.
					if (g.Idx >= lin.IdxLastPlusOne) {
						endedinrun = true;
						break;
					}

					uint color;
					if (impl.Analysis.Runs[run].Region != null && impl.Analysis.Runs[run].Region.HasColor) color = impl.Analysis.Runs[run].Region.Color;
					else if (impl.Analysis.Runs[run].HasColor) color = impl.Analysis.Runs[run].Color;
					else color = defaultstyle.Color;

					bool strike;
					if (impl.Analysis.Runs[run].Region != null && impl.Analysis.Runs[run].Region.HasStrike) strike = impl.Analysis.Runs[run].Region.Strike;
					else if (impl.Analysis.Runs[run].HasStrike) strike = impl.Analysis.Runs[run].Strike;
					else strike = defaultstyle.Strike;
					bool underline;
					if (impl.Analysis.Runs[run].Region != null && impl.Analysis.Runs[run].Region.HasUnderline) underline = impl.Analysis.Runs[run].Region.Underline;
					else if (impl.Analysis.Runs[run].HasUnderline) underline = impl.Analysis.Runs[run].Underline;
					else underline = defaultstyle.Underline;

					// The underline sits Scale pixels, rounded, below the rounded-up baseline and
					// is Scale pixels thick.
					if (underline) renderer.RenderUnderline (ref impl.Analysis.Runs[run], color, linx, linx + (int)Math.Ceiling (g.XAdvance), y + (int)Math.Ceiling (lin.Baseline) + (int)Math.Round ((1 * this.Scale)), (int)Math.Round ((1 * this.Scale)));
					// Whitespace runs get no glyph but still take underline, strike and pen
					// advance.
					if (!impl.Analysis.Runs[run].IsWhiteSpace) {
						g.Glyph.PrepareRenderToBuffer ();
						renderer.RenderGlyph (ref impl.Analysis.Runs[run], color, g.Glyph, linx + g.Glyph.BitmapLeft, y + (int)Math.Ceiling (lin.Baseline) - g.Glyph.BitmapTop);
					}
					if (strike) {
						var strikex = linx;
						// For FontHeight 28, the strike line sits ceil(13.16)=14 below the line
						// top and is ceil(2)=2 thick. Italic fonts shift it right by
						// floor(1.05)=1.
						if (impl.Analysis.Runs[run].Font.IsItalic) strikex += (int)Math.Floor (impl.Analysis.Runs[run].FontHeight * 0.47f * 0.08f);
						renderer.RenderStrike (ref impl.Analysis.Runs[run], color, strikex, strikex + (int)Math.Ceiling (g.XAdvance), y + (int)Math.Ceiling (impl.Analysis.Runs[run].FontHeight * 0.47), (int)Math.Ceiling (impl.Analysis.Runs[run].FontHeight / 14f));
					}

					// Advances are rounded up, matching the widths used for decorations.
					linx += (int)Math.Ceiling (g.XAdvance);
				}
				if (endedinrun) break;

				++run;
			}
			y += (int)Math.Ceiling (lin.Height);
		}
	}

	/// <summary>
	/// Maps a point to a glyph in the layout. It returns true with that glyph's run region, which
	/// may be null, and returns false above the block, left of a line, past a line's glyphs or
	/// below every line.
	/// </summary>
	public bool HitTest (Layout layout, float x, float y, out Region region) {
		var impl = (LineLayout)layout;

		region = null;

		var run = 0;
		y -= impl.Y;
		if (y < 0) return false;

		var line = 0;
		while (line < impl.LineCount) {
			var lin = impl.Lines[line++];
			// Line heights are subtracted unrounded until y falls inside a line.
			if (y >= lin.Height) {
				y -= lin.Height;
				continue;
			}

			var linx = x - lin.X;
			if (linx < 0) return false;

			while (run < impl.Analysis.RunCount && impl.Analysis.Runs[run].IdxLastPlusOne < lin.IdxStart) ++run;
			while (run < impl.Analysis.RunCount && impl.Analysis.Runs[run].IdxStart < lin.IdxLastPlusOne) {
				for (var rgi = 0; rgi < impl.Analysis.Runs[run].ShapedGlyphCount; ++rgi) {
					var g = impl.Analysis.Runs[run].ShapedGlyphs[rgi];
					// Scanning a run stops at its first glyph outside this line.
					if (g.Idx < lin.IdxStart || g.Idx >= lin.IdxLastPlusOne) break;
					linx -= g.XAdvance;
					if (linx < 0) {
						region = impl.Analysis.Runs[run].Region;
						return true;
					}
				}

				++run;
			}
			return false;
		}

		return false;
	}

	/// <summary>
	/// Receives the tag letter and the text after "x:" (null without a colon), and returns whether
	/// it filled in the style.
	/// </summary>
	public delegate bool ParseAttrDelegate (char type, string val, ref Attr fillmein);
}

/// <summary>
/// Character classes that Analyze uses to cut text into runs.
/// </summary>
static class Parser {
	/// <summary>
	/// U+0590 to U+05FF, the Hebrew block.
	/// </summary>
	internal static bool IsRTLChar (char c) { return c >= 1424 && c <= 1535; }
	internal static bool IsLTROrNeutralChar (char c) { return !IsRTLChar (c) && !IsDividingSpace (c) && !IsVisibleDivider (c) && c != '\n' && c != '\r'; }
	/// <summary>
	/// Quotes and brackets count as neutral, so they stay inside a right-to-left run.
	/// </summary>
	internal static bool IsRTLOrNeutralChar (char c) {
		return IsRTLChar (c) || c == '\'' || c == '\"' || c == '(' || c == ')' || c == '[' || c == ']' || c == '{' || c == '}';
	}
	internal static bool IsVisibleDivider (char c) { return c == '\u3001' || c == '\u3002' || c == '\u2010' || c == '\u2012' || c == '\u2013' || c == '\u2014' || c == '\u2026'; }
	/// <summary>
	/// Space, ideographic space and tab.
	/// </summary>
	internal static bool IsDividingSpace (char c) { return c == ' ' || c == '\u3000' || c == '\u0009'; }
	internal static bool IsLeadingSpace (char c) { return IsDividingSpace (c); }
}

}
