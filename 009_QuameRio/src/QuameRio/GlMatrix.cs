using QuameRio.OpenGL;

namespace QuameRio
{
    /// <summary>
    /// A 4x4 matrix for row vectors (v' = v * M; the translation is the last row),
    /// so a * b applies a first, then b. Its row-major storage is what GL's
    /// column-major uniform expects.
    /// </summary>
    public struct GlMatrix : System.IComparable<GlMatrix>
    {
        public float m11, m12, m13, m14;
        public float m21, m22, m23, m24;
        public float m31, m32, m33, m34;
        public float m41, m42, m43, m44;

        public static readonly GlMatrix Identity = new GlMatrix(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1);

        public GlMatrix(float m11, float m12, float m13, float m14,
                        float m21, float m22, float m23, float m24,
                        float m31, float m32, float m33, float m34,
                        float m41, float m42, float m43, float m44)
        {
            this.m11 = m11; this.m12 = m12; this.m13 = m13; this.m14 = m14;
            this.m21 = m21; this.m22 = m22; this.m23 = m23; this.m24 = m24;
            this.m31 = m31; this.m32 = m32; this.m33 = m33; this.m34 = m34;
            this.m41 = m41; this.m42 = m42; this.m43 = m43; this.m44 = m44;
        }

        public bool IsIdentity
        {
            get { return this == Identity; }
        }

        public static GlMatrix NewTranslate(float x, float y, float z)
        {
            return new GlMatrix(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, x, y, z, 1);
        }

        public static GlMatrix NewScale(float x, float y, float z)
        {
            return new GlMatrix(x, 0, 0, 0, 0, y, 0, 0, 0, 0, z, 0, 0, 0, 0, 1);
        }

        public static GlMatrix NewRotateZ(float radians)
        {
            float c = (float)System.Math.Cos(radians), s = (float)System.Math.Sin(radians);
            return new GlMatrix(c, s, 0, 0, -s, c, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1);
        }

        public static GlMatrix operator *(GlMatrix a, GlMatrix b)
        {
            return new GlMatrix(
                a.m11 * b.m11 + a.m12 * b.m21 + a.m13 * b.m31 + a.m14 * b.m41,
                a.m11 * b.m12 + a.m12 * b.m22 + a.m13 * b.m32 + a.m14 * b.m42,
                a.m11 * b.m13 + a.m12 * b.m23 + a.m13 * b.m33 + a.m14 * b.m43,
                a.m11 * b.m14 + a.m12 * b.m24 + a.m13 * b.m34 + a.m14 * b.m44,
                a.m21 * b.m11 + a.m22 * b.m21 + a.m23 * b.m31 + a.m24 * b.m41,
                a.m21 * b.m12 + a.m22 * b.m22 + a.m23 * b.m32 + a.m24 * b.m42,
                a.m21 * b.m13 + a.m22 * b.m23 + a.m23 * b.m33 + a.m24 * b.m43,
                a.m21 * b.m14 + a.m22 * b.m24 + a.m23 * b.m34 + a.m24 * b.m44,
                a.m31 * b.m11 + a.m32 * b.m21 + a.m33 * b.m31 + a.m34 * b.m41,
                a.m31 * b.m12 + a.m32 * b.m22 + a.m33 * b.m32 + a.m34 * b.m42,
                a.m31 * b.m13 + a.m32 * b.m23 + a.m33 * b.m33 + a.m34 * b.m43,
                a.m31 * b.m14 + a.m32 * b.m24 + a.m33 * b.m34 + a.m34 * b.m44,
                a.m41 * b.m11 + a.m42 * b.m21 + a.m43 * b.m31 + a.m44 * b.m41,
                a.m41 * b.m12 + a.m42 * b.m22 + a.m43 * b.m32 + a.m44 * b.m42,
                a.m41 * b.m13 + a.m42 * b.m23 + a.m43 * b.m33 + a.m44 * b.m43,
                a.m41 * b.m14 + a.m42 * b.m24 + a.m43 * b.m34 + a.m44 * b.m44);
        }

        /// <summary>The vector moved by the matrix (v * M).</summary>
        public static GlVector operator *(GlMatrix m, GlVector v)
        {
            return new GlVector(
                v.m1 * m.m11 + v.m2 * m.m21 + v.m3 * m.m31 + v.m4 * m.m41,
                v.m1 * m.m12 + v.m2 * m.m22 + v.m3 * m.m32 + v.m4 * m.m42,
                v.m1 * m.m13 + v.m2 * m.m23 + v.m3 * m.m33 + v.m4 * m.m43,
                v.m1 * m.m14 + v.m2 * m.m24 + v.m3 * m.m34 + v.m4 * m.m44);
        }

        public unsafe int CompareTo(GlMatrix o)
        {
            fixed (float* a = &m11)
            {
                float* b = &o.m11;
                for (int i = 0; i < 16; i++)
                {
                    var z = a[i].CompareTo(b[i]);
                    if (z != 0)
                        return z;
                }
            }
            return 0;
        }

        public static bool operator ==(GlMatrix a, GlMatrix b)
        {
            return a.m11 == b.m11 && a.m12 == b.m12 && a.m13 == b.m13 && a.m14 == b.m14
                && a.m21 == b.m21 && a.m22 == b.m22 && a.m23 == b.m23 && a.m24 == b.m24
                && a.m31 == b.m31 && a.m32 == b.m32 && a.m33 == b.m33 && a.m34 == b.m34
                && a.m41 == b.m41 && a.m42 == b.m42 && a.m43 == b.m43 && a.m44 == b.m44;
        }

        public static bool operator !=(GlMatrix a, GlMatrix b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is GlMatrix && (GlMatrix)obj == this;
        }

        public override int GetHashCode()
        {
            return m11.GetHashCode() ^ m22.GetHashCode() ^ m33.GetHashCode() ^ m41.GetHashCode() ^ m42.GetHashCode() ^ m12.GetHashCode();
        }

        /// <summary>Loads the matrix into the uniform at <paramref name="location"/> of the current program.</summary>
        public unsafe void glUniformMatrix(int location)
        {
            fixed (float* p = &m11)
                Gl.glUniformMatrix4fv(location, 1, false, p);
        }

        public override string ToString()
        {
            return string.Format("[{0} {1} {2} {3}; {4} {5} {6} {7}; {8} {9} {10} {11}; {12} {13} {14} {15}]",
                m11, m12, m13, m14, m21, m22, m23, m24, m31, m32, m33, m34, m41, m42, m43, m44);
        }
    }
}
