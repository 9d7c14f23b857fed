using System;

namespace QuameRio
{
    /// <summary>
    /// An integer rectangle; <see cref="All"/> stands for "no clipping".
    /// </summary>
    public struct Rectangle : IComparable<Rectangle>
    {
        public int X;
        public int Y;
        public int Width;
        public int Height;

        public static readonly Rectangle All = new Rectangle(int.MinValue / 4, int.MinValue / 4, int.MaxValue / 2, int.MaxValue / 2);

        public Rectangle(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public bool IsAll
        {
            get { return this == All; }
        }

        public static Rectangle Intersect(Rectangle a, Rectangle b)
        {
            if (a.IsAll)
                return b;
            if (b.IsAll)
                return a;
            long x1 = Math.Max((long)a.X, b.X);
            long y1 = Math.Max((long)a.Y, b.Y);
            long x2 = Math.Min((long)a.X + a.Width, (long)b.X + b.Width);
            long y2 = Math.Min((long)a.Y + a.Height, (long)b.Y + b.Height);
            if (x2 < x1 || y2 < y1)
                return new Rectangle();
            return new Rectangle((int)x1, (int)y1, (int)Math.Min(x2 - x1, int.MaxValue), (int)Math.Min(y2 - y1, int.MaxValue));
        }

        /// <summary>
        /// The bounding box of the rectangle's corners moved by the matrix.
        /// </summary>
        public static Rectangle Transform(Rectangle r, GlMatrix m)
        {
            if (r.IsAll || m.IsIdentity)
                return r;
            float minx = float.MaxValue, miny = float.MaxValue, maxx = float.MinValue, maxy = float.MinValue;
            for (int i = 0; i < 4; i++)
            {
                var p = m * new GlVector((i & 1) == 0 ? r.X : (float)r.X + r.Width, (i & 2) == 0 ? r.Y : (float)r.Y + r.Height, 0, 1);
                minx = Math.Min(minx, p.m1);
                maxx = Math.Max(maxx, p.m1);
                miny = Math.Min(miny, p.m2);
                maxy = Math.Max(maxy, p.m2);
            }
            return new Rectangle((int)Math.Floor(minx), (int)Math.Floor(miny), (int)Math.Ceiling(maxx - Math.Floor(minx)), (int)Math.Ceiling(maxy - Math.Floor(miny)));
        }

        public int CompareTo(Rectangle o)
        {
            var z = X.CompareTo(o.X);
            if (z != 0) return z;
            z = Y.CompareTo(o.Y);
            if (z != 0) return z;
            z = Width.CompareTo(o.Width);
            if (z != 0) return z;
            return Height.CompareTo(o.Height);
        }

        public static bool operator ==(Rectangle a, Rectangle b)
        {
            return a.X == b.X && a.Y == b.Y && a.Width == b.Width && a.Height == b.Height;
        }

        public static bool operator !=(Rectangle a, Rectangle b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is Rectangle && (Rectangle)obj == this;
        }

        public override int GetHashCode()
        {
            return X ^ (Y << 13 | (int)((uint)Y >> 19)) ^ (Width << 26 | (int)((uint)Width >> 6)) ^ (Height << 7 | (int)((uint)Height >> 25));
        }

        public override string ToString()
        {
            return IsAll ? "{All}" : "{X=" + X + ",Y=" + Y + ",Width=" + Width + ",Height=" + Height + "}";
        }
    }
}
