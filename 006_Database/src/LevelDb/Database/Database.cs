using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Base;

namespace LevelDb {
    /// <summary>
    /// A LevelDB database (Debian's libleveldb through its C API). Keys are ordered bytewise.
    /// </summary>
    public class Database : IDisposable, IEnumerable<KeyValuePair<byte[], ByteBuffer>> {
        internal const string LIB = "libleveldb.so.1d";

        [DllImport(LIB)] private static extern IntPtr leveldb_options_create();
        [DllImport(LIB)] private static extern void leveldb_options_destroy(IntPtr options);
        [DllImport(LIB)] private static extern void leveldb_options_set_create_if_missing(IntPtr options, byte v);
        [DllImport(LIB)] private static extern IntPtr leveldb_readoptions_create();
        [DllImport(LIB)] private static extern void leveldb_readoptions_destroy(IntPtr options);
        [DllImport(LIB)] private static extern IntPtr leveldb_writeoptions_create();
        [DllImport(LIB)] private static extern void leveldb_writeoptions_destroy(IntPtr options);
        [DllImport(LIB)] private static extern IntPtr leveldb_open(IntPtr options, string name, out IntPtr errptr);
        [DllImport(LIB)] private static extern void leveldb_close(IntPtr db);
        [DllImport(LIB)] private static extern void leveldb_put(IntPtr db, IntPtr options, byte[] key, nuint keylen, byte[] val, nuint vallen, out IntPtr errptr);
        [DllImport(LIB)] private static extern void leveldb_delete(IntPtr db, IntPtr options, byte[] key, nuint keylen, out IntPtr errptr);
        [DllImport(LIB)] private static extern void leveldb_write(IntPtr db, IntPtr options, IntPtr batch, out IntPtr errptr);
        [DllImport(LIB)] private static extern IntPtr leveldb_get(IntPtr db, IntPtr options, byte[] key, nuint keylen, out nuint vallen, out IntPtr errptr);
        [DllImport(LIB)] private static extern IntPtr leveldb_create_iterator(IntPtr db, IntPtr options);
        [DllImport(LIB)] private static extern void leveldb_iter_destroy(IntPtr it);
        [DllImport(LIB)] private static extern byte leveldb_iter_valid(IntPtr it);
        [DllImport(LIB)] private static extern void leveldb_iter_seek(IntPtr it, byte[] key, nuint klen);
        [DllImport(LIB)] private static extern void leveldb_iter_next(IntPtr it);
        [DllImport(LIB)] private static extern IntPtr leveldb_iter_key(IntPtr it, out nuint klen);
        [DllImport(LIB)] private static extern IntPtr leveldb_iter_value(IntPtr it, out nuint vlen);
        [DllImport(LIB)] private static extern void leveldb_iter_get_error(IntPtr it, out IntPtr errptr);
        [DllImport(LIB)] private static extern void leveldb_free(IntPtr ptr);

        private IntPtr _db;
        private IntPtr _options;
        private IntPtr _readoptions;
        private IntPtr _writeoptions;

        /// <summary>
        /// Opens the database in directory path, creating it if missing.
        /// </summary>
        public Database(string path) {
            _options = leveldb_options_create();
            leveldb_options_set_create_if_missing(_options, 1);
            _readoptions = leveldb_readoptions_create();
            _writeoptions = leveldb_writeoptions_create();
            IntPtr err;
            _db = leveldb_open(_options, path, out err);
            if (err != IntPtr.Zero) {
                Dispose();
            }
            _Check(err);
        }

        public void Dispose() {
            if (_db != IntPtr.Zero) {
                leveldb_close(_db);
                _db = IntPtr.Zero;
            }
            if (_options != IntPtr.Zero) {
                leveldb_options_destroy(_options);
                leveldb_readoptions_destroy(_readoptions);
                leveldb_writeoptions_destroy(_writeoptions);
                _options = _readoptions = _writeoptions = IntPtr.Zero;
            }
        }

        private static void _Check(IntPtr err) {
            if (err == IntPtr.Zero) {
                return;
            }
            string msg = Marshal.PtrToStringUTF8(err);
            leveldb_free(err);
            throw new IOException("leveldb: " + msg);
        }

        private static byte[] _Copy(IntPtr ptr, nuint len) {
            var result = new byte[(int)len];
            Marshal.Copy(ptr, result, 0, result.Length);
            return result;
        }

        public void Put(byte[] key, ByteBuffer val) {
            IntPtr err;
            leveldb_put(_db, _writeoptions, key, (nuint)key.Length, val.Data, (nuint)val.Length, out err);
            _Check(err);
        }

        public void Delete(byte[] key) {
            IntPtr err;
            leveldb_delete(_db, _writeoptions, key, (nuint)key.Length, out err);
            _Check(err);
        }

        public void Write(WriteBatch batch) {
            IntPtr err;
            leveldb_write(_db, _writeoptions, batch._handle, out err);
            _Check(err);
        }

        public bool TryGetValue(byte[] key, out byte[] val) {
            IntPtr err;
            nuint len;
            IntPtr ptr = leveldb_get(_db, _readoptions, key, (nuint)key.Length, out len, out err);
            _Check(err);
            if (ptr == IntPtr.Zero) {
                val = null;
                return false;
            }
            val = _Copy(ptr, len);
            leveldb_free(ptr);
            return true;
        }

        public bool TryGetValue(byte[] key, out ByteBuffer val) {
            byte[] bytes;
            val = TryGetValue(key, out bytes) ? ByteBuffer.Get(bytes) : null;
            return val != null;
        }

        public bool Contains(byte[] key) {
            byte[] val;
            return TryGetValue(key, out val);
        }

        // Walks the keys from start on while inrange(key) holds.
        private IEnumerable<KeyValuePair<byte[], IntPtr>> _Iterate(byte[] start, Func<byte[], bool> inrange) {
            IntPtr it = leveldb_create_iterator(_db, _readoptions);
            try {
                leveldb_iter_seek(it, start, (nuint)start.Length);
                while (leveldb_iter_valid(it) != 0) {
                    nuint klen;
                    byte[] key = _Copy(leveldb_iter_key(it, out klen), klen);
                    if (!inrange(key)) {
                        break;
                    }
                    yield return new KeyValuePair<byte[], IntPtr>(key, it);
                    leveldb_iter_next(it);
                }
                IntPtr err;
                leveldb_iter_get_error(it, out err);
                _Check(err);
            } finally {
                leveldb_iter_destroy(it);
            }
        }

        private IEnumerable<KeyValuePair<byte[], ByteBuffer>> _Load(byte[] start, Func<byte[], bool> inrange) {
            foreach (var kv in _Iterate(start, inrange)) {
                nuint vlen;
                byte[] val = _Copy(leveldb_iter_value(kv.Value, out vlen), vlen);
                yield return new KeyValuePair<byte[], ByteBuffer>(kv.Key, ByteBuffer.Get(val));
            }
        }

        private IEnumerable<byte[]> _Keys(byte[] start, Func<byte[], bool> inrange) {
            foreach (var kv in _Iterate(start, inrange)) {
                yield return kv.Key;
            }
        }

        private static bool _HasPrefix(byte[] key, byte[] prefix) {
            return new ReadOnlySpan<byte>(key).StartsWith(prefix);
        }

        private static bool _Before(byte[] key, byte[] end) {
            return new ReadOnlySpan<byte>(key).SequenceCompareTo(end) < 0;
        }

        public IEnumerable<KeyValuePair<byte[], ByteBuffer>> LoadPrefixedBy(byte[] prefix) {
            return _Load(prefix, key => _HasPrefix(key, prefix));
        }

        public IEnumerator<KeyValuePair<byte[], ByteBuffer>> GetEnumerator() {
            return LoadFrom(new byte[0]).GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }

        public IEnumerable<KeyValuePair<byte[], ByteBuffer>> LoadFrom(byte[] from_key) {
            return _Load(from_key, key => true);
        }

        /// <summary>
        /// Pairs with start &lt;= key &lt; end.
        /// </summary>
        public IEnumerable<KeyValuePair<byte[], ByteBuffer>> LoadInRange(byte[] start, byte[] end) {
            return _Load(start, key => _Before(key, end));
        }

        public IEnumerable<byte[]> KeysPrefixedWith(byte[] prefix) {
            return _Keys(prefix, key => _HasPrefix(key, prefix));
        }

        /// <summary>
        /// Keys with start &lt;= key &lt; end.
        /// </summary>
        public IEnumerable<byte[]> KeysInRange(byte[] start, byte[] end) {
            return _Keys(start, key => _Before(key, end));
        }
    }
}
