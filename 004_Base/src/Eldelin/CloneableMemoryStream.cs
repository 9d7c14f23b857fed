/*
 * Exposes a byte array as a read-only, seekable Stream. Clone returns a new stream over the same
 * array, starting at position 0, so several readers can walk the data independently without
 * copying it. Write and SetLength throw InvalidOperationException.
 */
using System;
using System.IO;

namespace Eldelin
{
    public class CloneableMemoryStream
        : Stream, ICloneable
    {
        private byte[] _buf;
        /// <summary>
        /// Read offset into _buf; each clone keeps its own.
        /// </summary>
        private long _position;

        public CloneableMemoryStream(byte[] buf)
        {
            _buf = buf;
        }

        public override bool CanRead
        {
            get { return true; }
        }

        public override bool CanSeek
        {
            get { return true; }
        }

        public override bool CanWrite
        {
            get { return false; }
        }

        public override void Flush()
        {
        }

        public override long Length
        {
            get { return _buf.Length; }
        }

        public override long Position
        {
            get { return _position; }
            set { _position = value; }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            // Clamps the request to what remains. With Length 10, position 8 and count 5, only 2
            // bytes are copied and returned.
            if (_position + count > Length) {
                count = (int)(Length - _position);
            }
            Buffer.BlockCopy(_buf, (int)_position, buffer, offset, count);
            _position += count;
            return count;
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            long newpos = 0;
            switch (origin) {
            case SeekOrigin.Begin:
                newpos = offset;
                break;

            case SeekOrigin.End:
                newpos = Length + offset;
                break;

            case SeekOrigin.Current:
                newpos = _position + offset;
                break;

            default:
                throw new ArgumentException();
            }
            // Seek keeps the target within 0..Length; the Position setter makes no such check.
            if (newpos < 0 || newpos > Length) {
                throw new ArgumentException();
            }
            _position = newpos;
            return newpos;
        }

        public override void SetLength(long value)
        {
            throw new InvalidOperationException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new InvalidOperationException();
        }

        public object Clone()
        {
            // The clone shares _buf; only the position is separate.
            return new CloneableMemoryStream(_buf);
        }
    }
}
