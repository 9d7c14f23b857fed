/*
 * Divides one Database into key spaces identified by a prefix byte, and adds a buffered
 * transaction over such a space. Keys go through KeySpaceUtils.PrefixKey on the way in, and
 * results come back through StripPrefix, so callers see only their own keys. A Transaction keeps
 * pending writes and deletes in memory. Its reads consult those first and then the database.
 * Commit sends them to the database in one WriteBatch. KeySpace forwards each call straight to the
 * database, and its Write only accepts batches created for the same prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Base;
using System.Diagnostics;

namespace LevelDb {
    /// <summary>
    /// Keys in both pending collections are stored after PrefixKey, so later lookups, enumeration
    /// and Commit compare them in that form.
    /// </summary>
    public class Transaction : IDisposable {

        public Database UnsafeDatabase {
            get {
                return _db;
            }
        }

        private readonly Database _db;
        /// <summary>
        /// The byte-array comparer makes keys match by content. Two separate arrays holding the
        /// same bytes count as one key, not as two entries.
        /// </summary>
        private readonly HashSet<byte[]> _pending_deletes = new HashSet<byte[]>(ByteArrayEqualityComparer.Instance);
        private readonly Dictionary<byte[], ByteBuffer> _pending_writes = new Dictionary<byte[], ByteBuffer>(ByteArrayEqualityComparer.Instance);
        /// <summary>
        /// Adds up the bytes of every Put and Delete call and is never reduced. Overwriting a key
        /// counts again: putting a 3-byte key with a 10-byte value twice adds 26.
        /// </summary>
        private int _total;
        private byte? _prefix;
        /// <summary>
        /// Accumulates time across database reads, prefix enumeration and Commit;
        /// ElapsedMilliseconds reports the total.
        /// </summary>
        private Stopwatch _sw = new Stopwatch();

        internal Transaction(Database db, byte? prefix=null) {
            _db = db;
            _prefix = prefix;
        }

        /// <summary>
        /// Releases the buffer retained for every pending write and empties both collections. The
        /// transaction then holds nothing to commit.
        /// </summary>
        public void Dispose() {
            _pending_deletes.Clear();
            foreach (var kv in _pending_writes) {
                kv.Value.Release();
            }
            _pending_writes.Clear();
        }

        /// <summary>
        /// Removing the key from the deletes keeps each key in at most one collection, so the last
        /// Put or Delete on a key decides its fate. Retain keeps the value alive until Dispose or
        /// Commit releases it.
        /// </summary>
        public void Put(byte[] key, ByteBuffer val) {
            key = KeySpaceUtils.PrefixKey(_prefix, key);
            _pending_deletes.Remove(key);
            // Overwriting an existing pending entry replaces it without releasing the buffer
            // previously stored for that key.
            _pending_writes[key] = val.Retain();
            _total += key.Length + val.Length;
        }

        /// <summary>
        /// Dropping any pending write makes a later read return false for this key even if the
        /// database still has it.
        /// </summary>
        public void Delete(byte[] key) {
            key = KeySpaceUtils.PrefixKey(_prefix, key);
            _pending_writes.Remove(key);
            _pending_deletes.Add(key);
            _total += key.Length;
        }

        public int Size {
            get {
                return _total;
            }
        }

        public int OpCount {
            get {
                return _pending_deletes.Count + _pending_writes.Count;
            }
        }

        /// <summary>
        /// Resolution order is a pending delete, then a pending write, then the database. A key
        /// deleted in this transaction reads as absent without touching the database.
        /// </summary>
        public bool TryGetValue(byte[] key, out byte[] val) {
            key = KeySpaceUtils.PrefixKey(_prefix, key);
            val = null;
            if (_pending_deletes.Count > 0  && _pending_deletes.Contains(key)) {
                return false;
            }

            ByteBuffer tmp;
            if (_pending_writes.Count > 0 && _pending_writes.TryGetValue(key, out tmp)) {
                // A pending hit returns a fresh array copied from the buffer, so the caller gets
                // no access to the stored buffer.
                val = tmp.ToArray();
                return true;
            }

            _sw.Start();
            var result = _db.TryGetValue(key, out val);
            _sw.Stop();
            return result;
        }

        /// <summary>
        /// Unlike the byte[] overload, a pending hit hands back the stored buffer itself. Retain
        /// adds a reference for the caller, separate from the one Dispose releases.
        /// </summary>
        public bool TryGetValue(byte[] key, out ByteBuffer val) {
            key = KeySpaceUtils.PrefixKey(_prefix, key);
            val = null;
            if (_pending_deletes.Count > 0  && _pending_deletes.Contains(key)) {
                return false;
            }

            if (_pending_writes.Count > 0 && _pending_writes.TryGetValue(key, out val)) {
                val.Retain();
                return true;
            }

            _sw.Start();
            var result = _db.TryGetValue(key, out val);
            _sw.Stop();
            return result;
        }

        /// <summary>
        /// Yields database entries under the prefix first, skipping keys that are pending deletes
        /// or pending writes. It then yields pending writes that match. The overlay value replaces
        /// the stored one, but the combined sequence is not in key order.
        /// </summary>
        public IEnumerable<KeyValuePair<byte[], ByteBuffer>> LoadPrefixedByUnordered(byte[] prefix) {
            _sw.Start();
            prefix = KeySpaceUtils.PrefixKey(_prefix, prefix);
            foreach (var kv in _db.LoadPrefixedBy(prefix)) {
                if (_pending_deletes.Count > 0  && _pending_deletes.Contains(kv.Key)) {
                    continue;
                }

                if (_pending_writes.Count > 0 && _pending_writes.ContainsKey(kv.Key)) {
                    continue;
                }

                yield return KeySpaceUtils.StripPrefix(_prefix, kv);
            }

            foreach (var kv in _pending_writes) {
                // The prefix was already passed through PrefixKey above, so it compares against
                // the stored form of the pending keys.
                if (!_PrefixMatch(kv.Key, prefix)) {
                    continue;
                }

                // Each pending value yielded is retained, so a caller that releases what it
                // receives does not free the transaction's own reference.
                kv.Value.Retain();
                yield return KeySpaceUtils.StripPrefix(_prefix, kv);
            }

            _sw.Stop();
        }

        /// <summary>
        /// Compares the leading bytes, e.g. key {5,1,2} against prefix {5,1} matches, while key {5}
        /// against {5,1} fails on length. An empty prefix matches every key.
        /// </summary>
        private bool _PrefixMatch(byte[] key, byte[] prefix) {
            if (key.Length < prefix.Length) {
                return false;
            }

            for (int i = 0; i < prefix.Length; i++) {
                if (key[i] != prefix[i]) {
                    return false;
                }
            }

            return true;
        }

        public IEnumerable<byte[]> PendingDeleteKeys {
            get {
                foreach (var k in _pending_deletes) {
                    yield return KeySpaceUtils.StripPrefix(_prefix, k);
                }
            }
        }

        public IEnumerable<byte[]> PendingWriteKeys {
            get {
                foreach (var k in _pending_writes) {
                    yield return KeySpaceUtils.StripPrefix(_prefix, k.Key);
                }
            }
        }

        /// <summary>
        /// With nothing pending, it returns before logging or creating a batch.
        /// </summary>
        public void Commit(bool trace=false) {
            _sw.Start();
            try {
                if ((_pending_deletes.Count + _pending_writes.Count) == 0) {
                    return;
                }

                if (trace) {
                    Log.WriteTrace("[transactionaldb] committing {0} writes, {1} deletes", _pending_writes.Count, _pending_deletes.Count);
                }

                // The batch gets a null prefix because the keys here were already run through
                // PrefixKey. Deletes and puts never share a key, so their order inside the batch
                // cannot make one override the other.
                using (var batch = new WriteBatch(null)) {
                    foreach (var key in _pending_deletes) {
                        batch.Delete(key);
                    }

                    foreach (var kv in _pending_writes) {
                        batch.Put(kv.Key, kv.Value);
                    }
                    _db.Write(batch);
                }
            } finally {
                // Dispose runs even if the write throws, so the pending operations are dropped
                // either way and their buffers released.
                Dispose();
            }

            _sw.Stop();
        }

        public double ElapsedMilliseconds {
            get {
                return _sw.ElapsedMilliseconds;
            }
        }
    }

    /// <summary>
    /// Does no buffering of its own: each call goes straight to the shared Database, and the stored
    /// key is whatever PrefixKey makes from the prefix byte and the caller's key.
    /// </summary>
    public class KeySpace : IEnumerable<KeyValuePair<byte[], ByteBuffer>> {
        private Database _db;
        private byte _prefix;

        public KeySpace(Database db, byte prefix) {
            _prefix = prefix;
            _db = db;
        }

        public Transaction BeginTransaction() {
            return new Transaction(_db, _prefix);
        }

        /// <summary>
        /// The string and byte[] overloads encode keys and values as UTF-8 and end in the
        /// byte[]/ByteBuffer Put.
        /// </summary>
        public void Put(string key, ByteBuffer val) {
            Put(Encoding.UTF8.GetBytes(key), val);
        }

        public void Put(string key, byte[] val) {
            Put(Encoding.UTF8.GetBytes(key), ByteBuffer.Get(val));
        }

        public void Put(byte[] key, string val) {
            Put(key, Encoding.UTF8.GetBytes(val));
        }

        public void Put(string key, string val) {
            Put(Encoding.UTF8.GetBytes(key), Encoding.UTF8.GetBytes(val));
        }

        public void Put(byte[] key, byte[] val) {
            Put(key, ByteBuffer.Get(val));
        }

        public void Put(byte[] key, ByteBuffer val) {
            key = KeySpaceUtils.PrefixKey(_prefix, key);
            _db.Put(key, val);
        }

        public void Delete(string key) {
            Delete(Encoding.UTF8.GetBytes(key));
        }

        public void Delete(byte[] key) {
            key = KeySpaceUtils.PrefixKey(_prefix, key);
            _db.Delete(key);
        }

        /// <summary>
        /// The TryGetValue overloads with a string or array result all go through the ByteBuffer
        /// overload, which passes the prefixed key to the database. A miss sets the output to null
        /// and returns false.
        /// </summary>
        public bool TryGetValue(byte[] key, out string val) {
            ByteBuffer bytes;
            if (TryGetValue(key, out bytes)) {
                val = Encoding.UTF8.GetString(bytes);
                return true;
            }
            val = null;
            return false;
        }

        public bool TryGetValue(string key, out string val) {
            ByteBuffer bytes;
            if (TryGetValue(Encoding.UTF8.GetBytes(key), out bytes)) {
                val = Encoding.UTF8.GetString(bytes);
                return true;
            }
            val = null;
            return false;
        }

        public bool TryGetValue(string key, out byte[] val) {
            ByteBuffer bytes;
            if (TryGetValue(Encoding.UTF8.GetBytes(key), out bytes)) {
                val = bytes.ToArray();
                return true;
            }
            val = null;
            return false;
        }

        public bool TryGetValue(byte[] key, out byte[] val) {
            ByteBuffer bytes;
            if (TryGetValue(key, out bytes)) {
                val = bytes.ToArray();
                return true;
            }
            val = null;
            return false;
        }

        public IEnumerable<KeyValuePair<byte[], ByteBuffer>> LoadPrefixedBy(byte[] prefix) {
            prefix = KeySpaceUtils.PrefixKey(_prefix, prefix);
            foreach (var kv in _db.LoadPrefixedBy(prefix)) {
                yield return KeySpaceUtils.StripPrefix(_prefix, kv);
            }
        }

        public bool Contains(byte[] key) {
            key = KeySpaceUtils.PrefixKey(_prefix, key);
            return _db.Contains(key);
        }

        public bool TryGetValue(byte[] key, out ByteBuffer val) {
            key = KeySpaceUtils.PrefixKey(_prefix, key);
            return _db.TryGetValue(key, out val);
        }

        /// <summary>
        /// Counts by enumerating every key that starts with the prefix byte, so the cost grows with
        /// the size of the key space.
        /// </summary>
        public int Count() {
            return _db.KeysPrefixedWith(new byte[] { _prefix }).Count();
        }

        /// <summary>
        /// Scans using the single prefix byte itself rather than PrefixKey of an empty key,
        /// covering everything stored under this space.
        /// </summary>
        public IEnumerable<byte[]> Keys {
            get {
                foreach (var key in _db.KeysPrefixedWith(new byte[] {_prefix})) {
                    yield return KeySpaceUtils.StripPrefix(_prefix, key);
                }
            }
        }

        public IEnumerable<byte[]> KeysPrefixedWith(byte[] prefix) {
            prefix = KeySpaceUtils.PrefixKey(_prefix, prefix);
            foreach (var key in _db.KeysPrefixedWith(prefix)) {
                yield return KeySpaceUtils.StripPrefix(_prefix, key);
            }
        }

        /// <summary>
        /// Both bounds are run through PrefixKey, so the range stays inside this key space. Whether
        /// the end is inclusive depends on Database.KeysInRange.
        /// </summary>
        public IEnumerable<byte[]> KeysInRange(byte[] start, byte[] end) {
            start = KeySpaceUtils.PrefixKey(_prefix, start);
            end = KeySpaceUtils.PrefixKey(_prefix, end);
            foreach (var key in _db.KeysInRange(start, end)) {
                yield return KeySpaceUtils.StripPrefix(_prefix, key);
            }
        }

        /// <summary>
        /// The scan starts at the prefixed key, but only Database.LoadFrom decides where it stops.
        /// It is not limited to this prefix here.
        /// </summary>
        public IEnumerable<KeyValuePair<byte[], ByteBuffer>> LoadFrom(byte[] from_key) {
            from_key = KeySpaceUtils.PrefixKey(_prefix, from_key);
            foreach (var kv in _db.LoadFrom(from_key)) {
                yield return KeySpaceUtils.StripPrefix(_prefix, kv);
            }
        }

        public IEnumerable<KeyValuePair<byte[], ByteBuffer>> LoadInRange(byte[] start, byte[] end) {
            start = KeySpaceUtils.PrefixKey(_prefix, start);
            end = KeySpaceUtils.PrefixKey(_prefix, end);
            foreach (var kv in _db.LoadInRange(start, end)) {
                yield return KeySpaceUtils.StripPrefix(_prefix, kv);
            }
        }

        /// <summary>
        /// The generic and non-generic enumerators yield the same entries: every stored pair under
        /// the prefix byte, with the prefix stripped.
        /// </summary>
        public IEnumerator<KeyValuePair<byte[], ByteBuffer>> GetEnumerator() {
            foreach (var kv in _db.LoadPrefixedBy(new byte[] { _prefix })) {
                yield return KeySpaceUtils.StripPrefix(_prefix, kv);
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            foreach (var kv in _db.LoadPrefixedBy(new byte[] { _prefix })) {
                yield return KeySpaceUtils.StripPrefix(_prefix, kv);
            }
        }

        /// <summary>
        /// Rejects a batch whose prefix differs from this space's, including a batch made with a
        /// null prefix such as the one Transaction.Commit builds. A mismatch throws
        /// InvalidOperationException.
        /// </summary>
        public void Write(WriteBatch batch) {
            if (batch._prefix != _prefix) {
                throw new InvalidOperationException();
            }
            _db.Write(batch);
        }

        /// <summary>
        /// Batches for this space should come from here so that Write's prefix check passes.
        /// </summary>
        public WriteBatch CreateWriteBatch() {
            return new WriteBatch(_prefix);
        }
    }
}
