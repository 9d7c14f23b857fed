/*
 * Packs glyph bitmaps into square textures of TextFont.MaxTextureSize, cut into rows stacked from
 * the top and filled left to right. FontTextureManager keeps every texture plus an index by
 * height, and tries existing rows, then a new row in any texture, then a new texture. Each new or
 * cleared texture first reserves a 3×3 white block at its top-left.
 */
using System.Collections.Generic;
using Fontagoo;

namespace QuameRio
{
	public class FontAllocationLine
	{
		public int Y;
		public int Width;
		public int Height;
	}

	public abstract class FontTexture
	{
		protected List<FontAllocationLine> _rows = new List<FontAllocationLine>();

		protected int _ytaken;

		public virtual void Clear()
		{
			_rows.Clear();
			_ytaken = 0;
		}

		/// <summary>
		/// Tries rows of exactly h, then 1 taller, then 2 taller, so h = 12 checks 12, 13 and 14
		/// pixel rows in turn; false when none has width left.
		/// </summary>
		public bool Allocate(int w, int h, out int x, out int y)
		{
			foreach (var r in _rows)
			{
				if (r.Height == h && Allocate(r, w, out x, out y))
					return true;
			}

			foreach (var r in _rows)
			{
				if (r.Height - h == 1 && Allocate(r, w, out x, out y))
					return true;
			}

			foreach (var r in _rows)
			{
				if (r.Height - h == 2 && Allocate(r, w, out x, out y))
					return true;
			}

			x = 0; y = 0;
			return false;
		}

		public bool Allocate(FontAllocationLine fl, int w, out int x, out int y)
		{
			if (fl.Width + w <= TextFont.MaxTextureSize)
			{
				x = fl.Width;
				fl.Width += w;
				y = fl.Y;
				return true;
			}
			else
			{
				x = 0; y = 0;
				return false;
			}
		}

		public FontAllocationLine NewLine(int h)
		{
			// Rows stack downward from _ytaken; null once h no longer fits, and only Clear gives
			// height back.
			if (_ytaken + h <= TextFont.MaxTextureSize)
			{
				var fl = new FontAllocationLine { Width = 0, Y = _ytaken, Height = h };
				_rows.Add(fl);
				_ytaken += h;
				return fl;
			}
			else
				return null;
		}

		public abstract int Height { get; }
		public abstract int Width { get; }
		public abstract object Texture { get; }

		/// <summary>
		/// Texel 1 to 2 inside the white block at the origin; on a 1024-pixel texture U1 is 1/1024
		/// and U2 is 2/1024.
		/// </summary>
		public float SingleSolidPixelU1
		{
			get { return 1f / Width; }
		}
		public float SingleSolidPixelU2
		{
			get { return 2f / Height; }
		}
		public float SingleSolidPixelV1
		{
			get { return 1f / Width; }
		}
		public float SingleSolidPixelV2
		{
			get { return 2f / Height; }
		}
	}

	public class FontDeviceTexture : FontTexture
	{
		protected static int __fonttextureid;

		private DeviceTexture _texture;

		unsafe public override void Clear()
		{
			base.Clear();
			// Clear to transparent
			if (_texture == null)
				return;
			var b = new byte[Width * Height * 4];
			fixed (byte* cdata = b) {
				var p = cdata;
				var c = Width * Height * 4;
				while (c-- > 0)
					*p++ = 0;
				_texture.Update(0, 0, Height, Width, cdata);
			}
		}

		public override int Height
		{
			get { return TextFont.MaxTextureSize; }
		}

		public override int Width
		{
			get { return TextFont.MaxTextureSize; }
		}

		public override object Texture { get { return _texture; }}

		private FontDeviceTexture()
		{
		}

		public FontDeviceTexture(Engine e)
		{
			var w = TextFont.MaxTextureSize;
			var h = TextFont.MaxTextureSize;
			_texture = e.DeviceTarget.NewFontTexture (ref w, ref h);
		}
	}

	public class FontTextureManager
	{
		Dictionary<int, List<FontTexture>> _allbyheight = new Dictionary<int, List<FontTexture>>();
		List<FontTexture> _all = new List<FontTexture>();

		/// <summary>
		/// Finds room for a w x h bitmap in the font textures, making a new texture when all are full.
		/// </summary>
		internal unsafe FontTexture Allocate(Engine e, int w, int h, out int x, out int y)
		{
			List<FontTexture> l;
			if (!_allbyheight.TryGetValue(h, out l))
				_allbyheight[h] = l = new List<FontTexture>();
			// Within textures listed for h, rows up to 2 pixels taller also qualify.
			foreach (var t in l)
				if (t.Allocate(w, h, out x, out y))
					return t;
			foreach (var t in _all)
			{
				var fl = t.NewLine(h);
				if (fl != null && t.Allocate(fl, w, out x, out y))
				{
					l.Add(t);
					return t;
				}
			}
			// The white block is reserved first, so the new texture's first glyph row starts at y
			// 3.
			var nt = new FontDeviceTexture(e);
			AddSolidPixel(nt);
			_all.Add(nt);
			l.Add(nt);
			var nl = nt.NewLine(h);
			nt.Allocate(nl, w, out x, out y);
			return nt;
		}

		public void Clear()
		{
			// Textures are kept and wiped for reuse, the height index is forgotten and each white
			// block is reserved again.
			_allbyheight.Clear();
			foreach (var t in _all)
			{
				t.Clear();
				AddSolidPixel(t);
			}
		}

		private static unsafe void AddSolidPixel(FontTexture t)
		{
			// the solid pixel at (1,1) that underlines use
			var solid = t.NewLine(3);
			solid.Width = 3;
			var white = new byte[3 * 3 * 4];
			for (int i = 0; i < white.Length; i++)
				white[i] = 255;
			fixed (byte* p = white)
				((DeviceTexture)t.Texture).Update(0, 0, 3, 3, p);
		}
	}
}
