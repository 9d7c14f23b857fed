/*
 * A span of analysed text sharing one font and style, plus its line-break facts and shaping
 * results. Engine.Analyze builds runs from the style stack, Shape fills the glyph data, and
 * Layout, Draw and HitTest read both. Run is a struct, so changes must be made through the array
 * element; a copy in a local changes alone.
 */
using System;
using System.Text;



namespace Fontagoo {



public struct Run {
	// Constants.
	internal const byte RUN_HASSTRIKE = 1 << 0;
	internal const byte RUN_HASUNDERLINE = 1 << 1;
	internal const byte RUN_HASCOLOR = 1 << 2;
	internal const byte RUN_STRIKE = 1 << 3;
	internal const byte RUN_UNDERLINE = 1 << 4;
	internal const byte RUN_CANBREAKAFTER = 1 << 5;
	internal const byte RUN_ISWHITESPACE = 1 << 6;
	internal const byte RUN_RTL = 1 << 7;

	// Fields.
	public int IdxStart;
	/// <summary>
	/// IdxStart and IdxLen index the analysed text, which has tags removed and right-to-left
	/// stretches reordered, not the input string.
	/// </summary>
	public int IdxLen;
	uint _color;

	public Font Font;
	public Region Region;
	/// <summary>
	/// Line breaks that follow this run; Layout ends that many lines after it.
	/// </summary>
	public byte Newlines;
	byte _flags;

	// Internals.
	internal ushort ShapedGlyphCount;
	/// <summary>
	/// ShapedGlyphCount can be below IdxLen when characters had no glyph. ShapedWidth leaves out
	/// combining marks.
	/// </summary>
	internal ShapedGlyph[] ShapedGlyphs;
	internal float ShapedWidth;
	/// <summary>
	/// FontHeight and FontBaseline are maxima over the run's glyph collections and stay 0 if no
	/// glyph was found.
	/// </summary>
	internal float FontHeight;
	internal float FontBaseline;

	// Internal constructor.
	internal Run (int start, int len, ref Attr attr) {
		// Copies font, colour, region, underline and strike from the style; break, whitespace and
		// direction flags start cleared.
		this.IdxStart = start;
		this.IdxLen = len;
		this._flags = 0;
		this.ShapedGlyphCount = 0;
		this.ShapedGlyphs = null;
		this.ShapedWidth = 0;
		this.Newlines = 0;
		this.FontHeight = 0;
		this.FontBaseline = 0;

		this.Font = attr.Font;
		if (attr.HasColor) {
			this._color = attr.Color;
			this._flags |= RUN_HASCOLOR;
		} else {
			this._color = 0;
		}
		if (attr.HasRegion) {
			this.Region = attr.Region;
		} else {
			this.Region = null;
		}
		if (attr.HasUnderline) {
			this.Underline = attr.Underline;
			this._flags |= RUN_HASUNDERLINE;
		}
		if (attr.HasStrike) {
			this.Strike = attr.Strike;
			this._flags |= RUN_HASSTRIKE;
		}
	}

	// Properties.
	public int IdxLastPlusOne { get { return this.IdxStart + this.IdxLen; } }

	/// <summary>
	/// Setting a colour also marks it as set, so Draw will use it over defaultstyle.
	/// </summary>
	public uint Color {
		get { return this._color; }
		set { this._flags |= RUN_HASCOLOR; this._color = value; }
	}

	public bool Strike {
		get { return (this._flags & RUN_STRIKE) != 0; }
		set { this._flags |= RUN_HASSTRIKE; if (value) this._flags |= RUN_STRIKE; else this._flags &= unchecked((byte)~RUN_STRIKE); }
	}

	public bool Underline {
		get { return (this._flags & RUN_UNDERLINE) != 0; }
		set { this._flags |= RUN_HASUNDERLINE; if (value) this._flags |= RUN_UNDERLINE; else this._flags &= unchecked((byte)~RUN_UNDERLINE); }
	}

	public bool IsWhiteSpace {
		get { return (this._flags & RUN_ISWHITESPACE) != 0; }
		set { if (value) this._flags |= RUN_ISWHITESPACE; else this._flags &= unchecked((byte)~RUN_ISWHITESPACE); }
	}

	public bool CanBreakAfter {
		get { return (this._flags & RUN_CANBREAKAFTER) != 0; }
		set { if (value) this._flags |= RUN_CANBREAKAFTER; else this._flags &= unchecked((byte)~RUN_CANBREAKAFTER); }
	}

	public bool RTL {
		get { return (this._flags & RUN_RTL) != 0; }
		set { if (value) this._flags |= RUN_RTL; else this._flags &= unchecked((byte)~RUN_RTL); }
	}

	/// <summary>
	/// These say whether the run sets a style. When one is false, Draw falls back to defaultstyle
	/// unless the region sets it.
	/// </summary>
	public bool HasColor { get { return (this._flags & RUN_HASCOLOR) != 0; } }
	public bool HasStrike { get { return (this._flags & RUN_HASSTRIKE) != 0; } }
	public bool HasUnderline { get { return (this._flags & RUN_HASUNDERLINE) != 0; } }

	// Methods.
	public void ClearColor () { this._flags &= unchecked((byte)~RUN_HASCOLOR); }
	/// <summary>
	/// Clearing drops only the Has bit, so the old value stays stored.
	/// </summary>
	public void ClearStrike () { this._flags &= unchecked((byte)~RUN_HASSTRIKE); }
	public void ClearUnderline () { this._flags &= unchecked((byte)~RUN_HASUNDERLINE); }

	/// <summary>
	/// Lists only the flags and styles that are set, and glyph data once shaping has run.
	/// </summary>
	public override string ToString () {
		var str = new StringBuilder ();
		str.AppendFormat ("Fontagoo.Run=[idx({0}), len({1}), text({2}), newlines({3})",
			this.IdxStart, this.IdxLen, "", this.Newlines);
		if (this.RTL) {
			str.Append (", rtl");
		}
		if (this.IsWhiteSpace) {
			str.Append (", whitespace");
		}
		if (this.CanBreakAfter) {
			str.Append (", canbreakafter");
		}
		if (this.HasColor) {
			str.AppendFormat (", color(#{0})", this.Color.ToString ("x"));
		}
		if (this.HasStrike) {
			str.AppendFormat (", strike({0})", this.Strike);
		}
		if (this.HasUnderline) {
			str.AppendFormat (", underline({0})", this.Underline);
		}
		if (this.ShapedGlyphs != null) {
			str.AppendFormat (", shapedglyphs({0}), shapedwidth({1})",
				this.ShapedGlyphCount, this.ShapedWidth);
		}
		str.Append ("]");

		return str.ToString ();
	}
}

}
