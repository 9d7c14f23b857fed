/*
 * Maps each key to a CheapValueSet of value-type items, passing the comparer given at construction
 * to every set it creates. Add and Remove copy the set struct out of the Dictionary, change it,
 * and write it back, and a key left with no values is removed. Because the set's Add skips items
 * the comparer already finds, Add never lists the same value twice under one key. Enumeration
 * yields a Grouping per key, so the type can serve as an ILookup.
 */
using System.Collections.Generic;
using System.Linq;

namespace Base
{
   /// <summary>
   /// Assists a bit in dealing with a dictionary containing multiple values per key
   /// </summary>
   public class MultiValueDictionary<K, V> : ILookup<K, V> where V : struct
   {
      private Dictionary<K, CheapValueSet<V>> _storage = new Dictionary<K, CheapValueSet<V>>();
      /// <summary>
      /// Equality used by every value set; defaults to EqualityComparer&lt;V&gt;.Default.
      /// </summary>
      private IEqualityComparer<V> _eq;

      public MultiValueDictionary (IEqualityComparer<V> eq = null) {
         _eq = eq ?? EqualityComparer<V>.Default;
      }

      /// <summary>
      /// Takes the source's comparer and re-adds each value, so no sets are shared with the source.
      /// </summary>
      public MultiValueDictionary (MultiValueDictionary<K, V> existing) {
         _eq = existing._eq;
         foreach (var x in existing) {
            foreach (var v in x) {
               Add (x.Key, v);
            }
         }
      }

      public int Count {
         get { return _storage.Count; }
      }
      

      public bool Contains (K key) {
         return _storage.ContainsKey(key);
      }

      public IEnumerable<V> this [K key] {
         get {
            // Throws KeyNotFoundException for a missing key; the set comes back boxed as an
            // enumerable.
            return _storage [key];
         }
      }

      public IEnumerable<K> Keys {	
         get { return _storage.Keys; }
      }

      public void Replace (K key, V value) {
         Remove (key);
         Add (key, value);
      }

      /// <summary>
      /// Throws for a missing key, and the set's First throws if the set holds no item.
      /// </summary>
      public V First (K key ) {
         return _storage [key].First;
      }
      
      public IEnumerator<IGrouping<K, V>> GetEnumerator() {
         foreach (var x in _storage) {
            yield return new Grouping (x.Key, x.Value);
         }
      }
      
      System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
         using (var enm = GetEnumerator()) {
            while (enm.MoveNext()) {
               yield return enm.Current;
            }
         }
      }

      /// <summary>
      /// HasAtLeastOne is checked before First because First throws on an empty set.
      /// </summary>
      public bool TryGetValue (K key, out V value) {
         CheapValueSet<V> vals;
         if (!_storage.TryGetValue (key, out vals)) {
            value = default (V);
            return false;
         } 
         if (vals.HasAtLeastOne) {
            value = vals.First;
            return true;
         } else {
            value = default (V);
            return false;
         }
      }

      public IEnumerable<V> GetValues (K key) {
         CheapValueSet<V> vals;
         if (_storage.TryGetValue (key, out vals)) {
            foreach (V val in vals) {
               yield return val;
            }
         }
      }

      /// <summary>
      /// A new key gets a one-item set carrying _eq. The write-back keeps the change made to the
      /// copied struct.
      /// </summary>
      public void Add (K key, V val) {
         CheapValueSet<V> set;
         if (!_storage.TryGetValue (key, out set))
            set = new CheapValueSet<V>(val, _eq);
         else
            set.Add(val);
         _storage [key] = set;
      }

      public bool Remove (K key) {
         return _storage.Remove (key);
      }

      /// <summary>
      /// An emptied set removes its key; otherwise the changed copy is stored back.
      /// </summary>
      public void Remove (K key, V val) {
         CheapValueSet<V> set;
         if (!_storage.TryGetValue (key, out set)) {
            return;
         } else { 
            set.Remove(val);
            if (set.IsEmpty)
               _storage.Remove (key);
            else
               _storage [key] = set;
         }
      }
      
      /// <summary>
      /// Sums every set's Count.
      /// </summary>
      public int ValueCount {
         get {
            int cnt = 0;
            foreach (var kv in _storage) {
               cnt+= kv.Value.Count;
            }
            return cnt;
         }
      }

      /// <summary>
      /// We have returned at least one value for this key. Equivalent to TryGetValue but doesn't give the value.
      /// </summary>
      public bool ContainsKey (K key) {
         V val;
         return TryGetValue(key, out val);
      }

      public struct Grouping : IGrouping<K, V> {
         private K _key;
         private CheapValueSet<V> _vs;
         
         public Grouping (K key, CheapValueSet<V> vs) {
            _key = key;
            _vs = vs;
         }

         public K Key {
            get { return _key; }
         }
         
         public IEnumerator<V> GetEnumerator() {
            return _vs.GetEnumerator();
         }
         
         System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return _vs.GetEnumerator();
         }
      }


      /// <summary>
      /// Keeps the first enumerated value for each key and discards the rest.
      /// </summary>
      public IDictionary<K, V> ToDictionary() {
         var ret = new Dictionary<K, V>();
         foreach (var group in this) {
            foreach (var v in group) {
               ret [group.Key] = v;
               break;
            }
         }
         return ret;
      }

      public void Clear() {
         _storage.Clear();
      }
   }
}
