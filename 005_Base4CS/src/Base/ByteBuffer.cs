using System;
using System.IO;
using System.Threading;

namespace Base
{
    /// <summary>
    /// A byte array with a used length and a reference count: whoever keeps a buffer beyond the call that handed it
    /// over calls Retain, and every holder calls Release when done. Data may be longer than Length.
    /// </summary>
    public sealed class ByteBuffer
    {
        int _refcount = 1;

        public byte[] Data { get; private set; }

        public int Length { get; set; }

        ByteBuffer(byte[] data, int length)
        {
            Data = data;
            Length = length;
        }

        /// <summary>
        /// A new buffer of <paramref name="length"/> bytes. Each buffer gets a fresh array, so it is always
        /// zeroed; <paramref name="clear"/> says whether the caller needs that.
        /// </summary>
        public static ByteBuffer Get(int length, bool clear = true)
        {
            return new ByteBuffer(new byte[length], length);
        }

        /// <summary>
        /// A buffer over the given array (not copied).
        /// </summary>
        public static ByteBuffer Get(byte[] data)
        {
            return new ByteBuffer(data, data.Length);
        }

        /// <summary>
        /// A buffer holding the rest of the stream.
        /// </summary>
        public static ByteBuffer FromStream(Stream s)
        {
            var buf = Get(s.CanSeek ? (int)Math.Max(s.Length - s.Position, 4096) : 4096);
            int pos = 0, n;
            while ((n = s.Read(buf.Data, pos, buf.Data.Length - pos)) > 0)
            {
                pos += n;
                if (pos == buf.Data.Length)
                {
                    var bigger = new byte[buf.Data.Length * 2];
                    Buffer.BlockCopy(buf.Data, 0, bigger, 0, pos);
                    buf.Data = bigger;
                }
            }
            buf.Length = pos;
            return buf;
        }

        internal void Grow(int capacity)
        {
            if (capacity <= Data.Length)
                return;
            var bigger = new byte[Math.Max(capacity, Data.Length * 2)];
            Buffer.BlockCopy(Data, 0, bigger, 0, Length);
            Data = bigger;
        }

        public ByteBuffer Retain()
        {
            Interlocked.Increment(ref _refcount);
            return this;
        }

        public void Release()
        {
            Interlocked.Decrement(ref _refcount);
        }

        public byte[] ToArray()
        {
            var ret = new byte[Length];
            Buffer.BlockCopy(Data, 0, ret, 0, Length);
            return ret;
        }
    }
}
