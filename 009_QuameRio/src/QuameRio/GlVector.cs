namespace QuameRio
{
    /// <summary>
    /// A homogeneous point (x, y, z, w) = (m1, m2, m3, m4).
    /// </summary>
    public struct GlVector
    {
        public float m1;
        public float m2;
        public float m3;
        public float m4;

        public GlVector(float x, float y, float z, float w)
        {
            m1 = x;
            m2 = y;
            m3 = z;
            m4 = w;
        }

        public override string ToString()
        {
            return "(" + m1 + ", " + m2 + ", " + m3 + ", " + m4 + ")";
        }
    }
}
