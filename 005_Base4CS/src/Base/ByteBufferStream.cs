using System;
using System.IO;

namespace Base
{
    /// <summary>
    /// A write-only stream collecting what is written into a ByteBuffer (Buffer). Disposing the stream releases
    /// its reference to the buffer; Retain the buffer to keep it beyond that.
    /// </summary>
    public sealed class ByteBufferStream : Stream
    {
        /// <summary>
        /// Length is reset to 0 in the constructor, so Length and Position count only bytes written
        /// through this stream.
        /// </summary>
        readonly ByteBuffer _buffer = ByteBuffer.Get(4096, false);
        bool _disposed;

        public ByteBufferStream()
        {
            _buffer.Length = 0;
        }

        public ByteBuffer Buffer { get { return _buffer; } }

        public override bool CanRead { get { return false; } }
        public override bool CanSeek { get { return false; } }
        public override bool CanWrite { get { return true; } }
        public override long Length { get { return _buffer.Length; } }

        public override long Position
        {
            // Position always equals Length, because writes only append.
            get { return _buffer.Length; }
            set { throw new NotSupportedException(); }
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            // Data must hold Length + count bytes before the copy into it.
            _buffer.Grow(_buffer.Length + count);
            System.Buffer.BlockCopy(buffer, offset, _buffer.Data, _buffer.Length, count);
            _buffer.Length += count;
        }

        public override void Flush()
        {
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        protected override void Dispose(bool disposing)
        {
            // The flag keeps repeated Dispose calls from releasing the buffer more than once.
            if (disposing && !_disposed)
            {
                _disposed = true;
                _buffer.Release();
            }
            base.Dispose(disposing);
        }
    }
}
