using System;
using System.Collections.Generic;

using Fontagoo;

namespace QuameRio
{
	// this should only be load()ed and Init()ed after the device has been set up. before then, it can ClearFontCache()
	// this returning of info is inefficient, but since there are few fonts, and little text changes at runtime, it shouldn't matter much
	public class TextFont
	{
		// max texture size of 4096
		private static int? __maxtexturesize = null;
		/// <summary>
		/// Computed once per process from the GL limit and capped at 4096, so the first read needs
		/// the device ready. Later device changes are not seen.
		/// </summary>
		public static int MaxTextureSize
		{
			get
			{
				if (!__maxtexturesize.HasValue)
				{
					__maxtexturesize = Math.Min(OpenGlTexture.MaxTextureSize, 4096);
				}
				return __maxtexturesize.Value;
			}
		}
		// the filename of the font
		public string Name { get; private set; }
		public string FontName { get; private set; }
		// the size we're rendering it at
		public int Size { get; private set; }

		private Engine _e = null;
		public Engine Engine
		{
			get { return _e; }
		}

		private Font _font = null;

		/// <summary>
		/// One slot per printable ASCII char 32..126, indexed by c - ' '; for example, 'A' (65)
		/// uses slot 33.
		/// </summary>
		private CharInfo[] _coords_ascii = new CharInfo[127 - 32];
		private Dictionary<char, CharInfo> _coords_other = new Dictionary<char, CharInfo>();

		public TextFont(Engine e, string name, string fontname, int size)
		{
			_e = e;
			Name = name;
			FontName = fontname;
			Size = size;

			_font = e.FontSource.GetFont(fontname, size);
		}

		// can only be called before device is set up
		public void ClearFontCache()
		{
			for (int i = 0; i < _coords_ascii.Length; ++i)
			{
			    _coords_ascii[i] = null;
			}
			_coords_other.Clear();
		}

		public void Init()
		{
		}

		private CharInfo FindCharInGlyphs(char c)
		{
			GlyphCollection collection;
			var g = _font.FindGlyph(c, out collection);
			if (g == null)
			{
				return null;
			}
			else
			{
				return new CharInfo(Engine, collection, g);
			}
		}

		// search for char c in our font. return null otherwise
		private CharInfo LoadCharInfo(char c)
		{
			CharInfo ret;

			// check the ascii cache
			if (c >= ' ' && c < 127)
			{
				ret = _coords_ascii[c - ' '];
				if (ret == null)
				{
					// A null result here leaves the slot empty, so a missing ASCII glyph is
					// searched again on every lookup. The dictionary below stores null entries, so
					// a missing non-ASCII glyph is searched only once.
					_coords_ascii[c - ' '] = ret = FindCharInGlyphs(c);
				}
			}
			// if not in the ascii cache, check the nonascii cache
			else if (!_coords_other.TryGetValue(c, out ret))
			{
				// if not in the cache, set it to whatever we find (if we don't find anything, it stays null)
				_coords_other[c] = ret = FindCharInGlyphs(c);
			}

			return ret;
		}

		/// <summary>
		/// Falls back to '-' then ' ', and returns null when the font has none of the three.
		/// </summary>
		public CharInfo GetCharInfo(char c)
		{
			// return the char if we have it
			var ret = LoadCharInfo(c);
			if (ret != null)
			{
				return ret;
			}

			// try the hyphen if not found
			ret = LoadCharInfo('-');
			if (ret != null)
			{
				return ret;
			}

			// fallback to the space if we don't have it
			return LoadCharInfo(' ');
		}

        public override string ToString()
        {
            return string.Format("TextFont: name:{0} sz:{1} fontname:{2}", Name, Size, FontName);
        }
    }

	public class CharInfo
	{
		public Engine _e = null;

		public Engine Engine
		{
			get { return _e; }
		}

		// the glyph itself
		public Glyph glyph;
		public GlyphCollection glyphcollection;

		public FontTexture texture;
		public short tx;
		public short ty;
		public float u1;
		public float v1;
		public float u2;
		public float v2;

		public CharInfo(Engine e, GlyphCollection glyphcollection, Glyph glyph)
		{
			_e = e;
			this.glyphcollection = glyphcollection;
			this.glyph = glyph;
		}

		/// <summary>
		/// Renders the glyph into a font texture (once) and sets texture, tx, ty and u1..v2.
		/// </summary>
		public unsafe void LoadTexture()
		{
			// Runs once per CharInfo; later calls reuse the allocated slot.
			if (texture != null)
				return;
			int bw = glyph.BitmapWidth, bh = glyph.BitmapHeight;
			// one pixel of space around the glyph keeps smooth sampling from bleeding
			int x, y;
			// For example, a 10x12 glyph takes a 12x14 slot at (x, y) and is drawn at (x+1, y+1).
			var t = _e.FontTextureManager.Allocate(_e, bw + 2, bh + 2, out x, out y);
			// Zero-size glyphs such as a space still get a slot and coordinates, but nothing is
			// uploaded.
			if (bw > 0 && bh > 0)
			{
				// RGBA at 4 bytes per pixel; the row stride passed below is bw*4.
				var buf = new byte[bw * bh * 4];
				glyph.PrepareRenderToBuffer();
				fixed (byte* p = buf)
				{
					glyph.RenderToBufferRGBA(p, bw * 4, 0xffffffff);
					((DeviceTexture)t.Texture).Update(x + 1, y + 1, bw, bh, p);
				}
			}
			texture = t;
			tx = (short)(x + 1);
			ty = (short)(y + 1);
			// UVs cover only the glyph, not its border. For example, x=99, bw=10 and t.Width=256
			// give u1=100/256 and u2=110/256.
			u1 = (float)(x + 1) / t.Width;
			v1 = (float)(y + 1) / t.Height;
			u2 = (float)(x + 1 + bw) / t.Width;
			v2 = (float)(y + 1 + bh) / t.Height;
		}

		public float FontBaseline
		{
			get { return glyphcollection.Baseline; }
		}

		public float FontHeight
		{
			get { return glyphcollection.Height; }
		}
	}
}
