using System;

namespace QuameRio
{
    public struct RectangleF
    {
        public float X;
        public float Y;
        public float Width;
        public float Height;

        public RectangleF(float x, float y, float width, float height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public static RectangleF Union(RectangleF a, RectangleF b)
        {
            float x1 = Math.Min(a.X, b.X);
            float y1 = Math.Min(a.Y, b.Y);
            float x2 = Math.Max(a.X + a.Width, b.X + b.Width);
            float y2 = Math.Max(a.Y + a.Height, b.Y + b.Height);
            return new RectangleF(x1, y1, x2 - x1, y2 - y1);
        }

        public static RectangleF Intersect(RectangleF a, RectangleF b)
        {
            float x1 = Math.Max(a.X, b.X);
            float y1 = Math.Max(a.Y, b.Y);
            float x2 = Math.Min(a.X + a.Width, b.X + b.Width);
            float y2 = Math.Min(a.Y + a.Height, b.Y + b.Height);
            if (x2 < x1 || y2 < y1)
                return new RectangleF();
            return new RectangleF(x1, y1, x2 - x1, y2 - y1);
        }

        public static explicit operator RectangleF(Rectangle r)
        {
            return new RectangleF(r.X, r.Y, r.Width, r.Height);
        }

        public override string ToString()
        {
            return "{X=" + X + ",Y=" + Y + ",Width=" + Width + ",Height=" + Height + "}";
        }
    }
}
