using System;
using System.Runtime.InteropServices;
using Base;

namespace LevelDb {
    /// <summary>
    /// A set of puts and deletes applied at once by Database.Write. Keys get the
    /// key space prefix, if there is one.
    /// </summary>
    public class WriteBatch : IDisposable {
        [DllImport(Database.LIB)] private static extern IntPtr leveldb_writebatch_create();
        [DllImport(Database.LIB)] private static extern void leveldb_writebatch_destroy(IntPtr batch);
        [DllImport(Database.LIB)] private static extern void leveldb_writebatch_put(IntPtr batch, byte[] key, nuint klen, byte[] val, nuint vlen);
        [DllImport(Database.LIB)] private static extern void leveldb_writebatch_delete(IntPtr batch, byte[] key, nuint klen);

        internal readonly byte? _prefix;
        internal IntPtr _handle;

        public WriteBatch(byte? prefix) {
            _prefix = prefix;
            _handle = leveldb_writebatch_create();
        }

        public WriteBatch() : this(null) {
        }

        public void Put(byte[] key, byte[] val) {
            Put(key, ByteBuffer.Get(val));
        }

        public void Put(byte[] key, ByteBuffer val) {
            key = KeySpaceUtils.PrefixKey(_prefix, key);
            leveldb_writebatch_put(_handle, key, (nuint)key.Length, val.Data, (nuint)val.Length);
        }

        public void Delete(byte[] key) {
            key = KeySpaceUtils.PrefixKey(_prefix, key);
            leveldb_writebatch_delete(_handle, key, (nuint)key.Length);
        }

        public void Dispose() {
            if (_handle != IntPtr.Zero) {
                leveldb_writebatch_destroy(_handle);
                _handle = IntPtr.Zero;
            }
        }
    }
}
