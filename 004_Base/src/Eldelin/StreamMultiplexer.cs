/*
 * Presents two streams as one duplex, non-seekable Stream: reads pass unchanged to the read stream
 * and writes to the write stream. Length, Position, Seek and SetLength throw
 * NotSupportedException.
 */
using System;
using System.IO;

namespace Eldelin
{
    public class StreamMultiplexer
        : Stream
    {
        private Stream _read;
        private Stream _write;

        /// <summary>
        /// Close and Dispose aren't overridden, so disposing the multiplexer leaves both inner
        /// streams open.
        /// </summary>
        public StreamMultiplexer(Stream read, Stream write)
        {
            _read = read;
            _write = write;
        }

        public override bool CanRead
        {
            get { return true; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanWrite
        {
            get { return true; }
        }

        public override void Flush()
        {
            // Flushes the write side first, then the read side.
            _write.Flush();
            _read.Flush();
        }

        public override long Length
        {
            get { throw new NotSupportedException(); }
        }

        public override long Position
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            // Returns whatever the read stream returns, so 0 means that stream has ended.
            return _read.Read(buffer, offset, count);
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            _write.Write(buffer, offset, count);
        }
    }
}
