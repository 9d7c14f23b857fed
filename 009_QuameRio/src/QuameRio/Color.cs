using System;

namespace QuameRio
{
    /// <summary>
    /// An ARGB colour, 8 bits a channel.
    /// </summary>
    public struct Color : IComparable<Color>
    {
        private readonly uint _argb;
        private readonly bool _set;

        public static readonly Color Empty = new Color();

        private Color(uint argb)
        {
            _argb = argb;
            _set = true;
        }

        public byte A { get { return (byte)(_argb >> 24); } }
        public byte R { get { return (byte)(_argb >> 16); } }
        public byte G { get { return (byte)(_argb >> 8); } }
        public byte B { get { return (byte)_argb; } }

        public bool IsEmpty
        {
            get { return !_set; }
        }

        public static Color FromArgb(int argb)
        {
            return new Color((uint)argb);
        }

        public static Color FromArgb(int alpha, int red, int green, int blue)
        {
            return new Color((uint)(byte)alpha << 24 | (uint)(byte)red << 16 | (uint)(byte)green << 8 | (byte)blue);
        }

        public static Color FromArgb(int red, int green, int blue)
        {
            return FromArgb(255, red, green, blue);
        }

        public static Color FromArgb(int alpha, Color c)
        {
            return FromArgb(alpha, c.R, c.G, c.B);
        }

        public int ToArgb()
        {
            return (int)_argb;
        }

        public int CompareTo(Color o)
        {
            var z = _set.CompareTo(o._set);
            return z != 0 ? z : _argb.CompareTo(o._argb);
        }

        public static bool operator ==(Color a, Color b)
        {
            return a._argb == b._argb && a._set == b._set;
        }

        public static bool operator !=(Color a, Color b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is Color && (Color)obj == this;
        }

        public override int GetHashCode()
        {
            return (int)_argb;
        }

        public override string ToString()
        {
            return IsEmpty ? "Color [Empty]" : string.Format("Color [A={0}, R={1}, G={2}, B={3}]", A, R, G, B);
        }
    }
}
