/*
 * Packed sequential layout without padding: four 4-byte floats and one 4-byte uint add up to
 * SizeInBytes 20.
 */
using System.Runtime.InteropServices;

namespace QuameRio
{
    [StructLayout (LayoutKind.Sequential, Pack = 1)]
    public struct Vertex
    {
        public float u;
        public float v;
        public uint c;
        public float x;
        public float y;

        public const int SizeInBytes = 20;
    }

}
