using System;
using System.Collections.Generic;

namespace Base
{
    /// <summary>
    /// Compares byte arrays by content (for dictionaries keyed by byte[]).
    /// </summary>
    public sealed class ByteArrayEqualityComparer : IEqualityComparer<byte[]>
    {
        public static readonly ByteArrayEqualityComparer Instance = new ByteArrayEqualityComparer();

        public bool Equals(byte[] x, byte[] y)
        {
            if (x == null || y == null)
                return x == y;
            return x.AsSpan().SequenceEqual(y);
        }

        public int GetHashCode(byte[] x)
        {
            var h = new HashCode();
            h.AddBytes(x);
            return h.ToHashCode();
        }
    }
}
