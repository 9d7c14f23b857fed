/*
 * Wraps a seekable stream in a read-only view that caches up to nblocks blocks of blocksize bytes,
 * each aligned to a multiple of blocksize. _blocks is kept in most-recently-used order. A hit
 * moves the block to the front, and a miss reads the block from the backing stream, inserts it at
 * the front, and drops the last block when the cache is full. Read serves bytes from the block
 * holding _position and recurses into the next block for the rest. One lock guards all state; it
 * is re-entrant, which the recursive Read and the Length call inside _GetBlock rely on. Block
 * buffers come from ByteBuffer and are released on Close.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Base;

namespace Eldelin
{
    public class RandomAccessBufferedStream : Stream
    {
        class Block
        {
            public long Offset;
            /// <summary>
            /// Number of valid bytes in Buffer; it is below the block size only for the block at
            /// the end of the backing stream.
            /// </summary>
            public int Length;
            public ByteBuffer Buffer;
        }

        readonly List<Block> _blocks = new List<Block>();
        readonly Stream _backing;
        readonly int _nblocks;
        readonly int _blocksize;
        /// <summary>
        /// The backing length is read once and then cached, so later growth of the backing stream
        /// isn't seen.
        /// </summary>
        long? _length;
        long _position;
        /// <summary>
        /// Last known position of _backing. It lets a miss skip the Seek when it reads the block
        /// right after the previous one, and it stays correct only if nothing else moves the
        /// backing stream.
        /// </summary>
        long _backingposition;
        
        readonly object _lock = new object();

        public RandomAccessBufferedStream(Stream backing, int blocksize, int nblocks)
        {
            _backing = backing;
            _blocksize = blocksize;
            _nblocks = nblocks;
        }

        public override void Close()
        {
            try {
                _backing.Close();
                foreach(var b in _blocks) {
                    b.Buffer.Release();
                }
            } finally {
                base.Close();
            }
        }

        public override bool CanSeek
        {
            get { return true; }
        }

        public override bool CanWrite
        {
            get { return false; }
        }

        public override bool CanRead
        {
            get { return true; }
        }

        public override void Flush()
        {
        }

        public override long Length
        {
            get {
                lock (_lock) {
                    if (_length != null) {
                        return _length.Value;
                    }
                    _length = _backing.Length;
                    return _length.Value;
                }
            }
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        public override long Position
        {
            get {
                lock (_lock) {
                    return _position;
                }
            }
            set {
                lock (_lock) {
                    _position = value;
                }
            }
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            lock (_lock) {
                switch (origin) {
                case SeekOrigin.Begin:
                    _position = offset;
                    break;

                case SeekOrigin.Current:
                    _position += offset;
                    break;

                case SeekOrigin.End:
                    _position = Length + offset;
                    break;

                default:
                    throw new ArgumentException();
                }
                return _position;
            }
        }

        Block _GetBlock()
        {
            /* Returns block containing _position, adjusting internal positions and otherwise
             * assuming that the stream is currently at _position.
             */
            long blk_offset = _position - (_position % _blocksize);

            // Also covers positions past the end; Read then returns 0.
            if (blk_offset >= Length) {
                return null;
            }

            foreach (var block in _blocks) {
                if (block.Offset == blk_offset) {
                    _blocks.Remove(block);
                    _blocks.Insert(0, block);
                    return block;
                }
            }

            if (_backingposition != blk_offset) {
                _backingposition = _backing.Seek(blk_offset, SeekOrigin.Begin);
            }
            Block blk = new Block {
                Offset = blk_offset,
                Buffer = ByteBuffer.Get(_blocksize, false)
            };
            // With throwOnEndOfStream false, ReadAtLeast keeps reading until the block is filled
            // or the stream ends, so a short count means the end of the data.
            int count = _backing.ReadAtLeast(blk.Buffer.Data.AsSpan(0, _blocksize), _blocksize, false);
            if (count == 0) {
                return null;
            }
            _backingposition += count;
            blk.Length = count;
            if (_blocks.Count == _nblocks) {
                _blocks.RemoveAt(_blocks.Count - 1);
            }
            _blocks.Insert(0, blk);
            return blk;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            lock (_lock) {
                var block = _GetBlock();
                if (block == null) {
                    return 0;
                }
                // Example: blocksize 4096 and position 5000 give block offset 4096 and byteoffset
                // 904. A 5000-byte request copies min(5000, 4096 - 904) = 3192 bytes, moves to
                // 8192, and recurses for the remaining 1808.
                int byteoffset = (int)(_position - block.Offset);
                int these = Math.Min(count, block.Length - byteoffset);
                // Zero when _position lies past the valid bytes of a short final block.
                if (these == 0) {
                    return 0;
                }
                Buffer.BlockCopy(block.Buffer.Data, byteoffset, buffer, offset, these);
                offset += these;
                count -= these;
                _position += these;
                if (count == 0) {
                    return these;
                }
                return Read(buffer, offset, count) + these;
            }
        }
    }
}
