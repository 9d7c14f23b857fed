/*
 * Holds a run's styling by value: font, color, region, strike and underline. One flags byte tracks
 * which of these are set, using its low bits as "has" markers, while the strike and underline
 * on/off values sit in bits 32 and 64. Each Set method raises the matching marker and stores the
 * value. Each Clear method drops only the marker and keeps the stored value. Being a struct,
 * setters called on a copy change only that copy.
 */
namespace Fontagoo
{
    public struct Attr
    {
        /// <summary>
        /// Bits 1 to 16 mark which attributes were set explicitly; the higher bits carry on/off
        /// values.
        /// </summary>
        internal const byte ATTR_HASFONT = (byte)1;
        internal const byte ATTR_HASCOLOR = (byte)2;
        internal const byte ATTR_HASSTRIKE = (byte)4;
        internal const byte ATTR_HASUNDERLINE = (byte)8;
        internal const byte ATTR_HASREGION = (byte)16;
        internal const byte ATTR_STRIKE = (byte)32;
        internal const byte ATTR_UNDERLINE = (byte)64;
        internal const byte ATTR_REGION = (byte)128;

        private byte _flags;
        private Font _font;
        private uint _color;
        private Region _region;


        /// <summary>
        /// Copies every field, so the new Attr keeps the same markers and values as a.
        /// </summary>
        internal Attr(Attr a)
        {
            _flags = a._flags;
            _font = a.Font;
            _region = a.Region;
            _color = a.Color;
            return;
        }


        public Font Font
        {
            get
            {
                return _font;
            }
        }

        public uint Color
        {
            get
            {
                return _color;
            }
        }

        public Region Region
        {
            get
            {
                return _region;
            }
        }

        public bool Strike
        {
            get
            {
                // Reads only the value bit, so this can still be true after ClearStrike; check
                // HasStrike first.
                return (_flags & ATTR_STRIKE) != 0;
            }
        }

        public bool Underline
        {
            get
            {
                return (_flags & ATTR_UNDERLINE) != 0;
            }
        }

        public void SetFont(Font font)
        {
            _flags |= ATTR_HASFONT;
			_font = font;
			return;
        }

        public void SetColor(uint color)
        {
            _flags |= ATTR_HASCOLOR;
			_color = color;
			return;
        }

        public void SetRegion(Region region)
        {
            _flags |= ATTR_HASREGION;
			_region = region;
			return;
        }

        public void SetStrike(bool strike)
        {
            _flags |= ATTR_HASSTRIKE;
			// Example: from flags 0, SetStrike(true) gives 4|32 = 36, and SetStrike(false) then
			// gives 4.
			_flags = strike ? (byte)(_flags | ATTR_STRIKE) : (byte)(_flags & ~ATTR_STRIKE);
			return;
        }

        public void SetUnderline(bool underline)
        {
			_flags |= ATTR_HASUNDERLINE;
			_flags = underline ? (byte)(_flags | ATTR_UNDERLINE) : (byte)(_flags & ~ATTR_UNDERLINE);
			return;
        }

        public bool HasFont
        {
            get
            {
                return (_flags & ATTR_HASFONT) != 0;
            }
        }


        public bool HasColor
        {
            get
            {
                return (_flags & ATTR_HASCOLOR) != 0;
            }
        }

        public bool HasRegion
        {
            get
            {
                return (_flags & ATTR_HASREGION) != 0;
            }
        }

        public bool HasStrike
        {
            get
            {
                return (_flags & ATTR_HASSTRIKE) != 0;
            }
        }

        public bool HasUnderline
        {
            get
            {
                return (_flags & ATTR_HASUNDERLINE) != 0;
            }
        }

        public void ClearFont()
        {
            // Only the marker is dropped; _font keeps its reference and Font still returns it.
            _flags = (byte)(_flags & ~ATTR_HASFONT);
            return;
        }

        public void ClearColor()
        {
            _flags = (byte)(_flags & ~ATTR_HASCOLOR);
            return;
        }

        public void ClearRegion()
        {
            _flags = (byte)(_flags & ~ATTR_HASREGION);
            return;
        }

        public void ClearStrike()
        {
            // After SetStrike(true), flags go from 36 to 32: HasStrike becomes false while Strike
            // stays true.
            _flags = (byte)(_flags & ~ATTR_HASSTRIKE);
            return;
        }

        public void ClearUnderline()
        {
            _flags = (byte)(_flags & ~ATTR_HASUNDERLINE);
            return;
        }
    }
}
