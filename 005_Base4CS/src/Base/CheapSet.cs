/*
 * Keeps a set of object references in one field that holds nothing, a single item, or an array of
 * slots in which null marks a free slot. Add moves storage from empty to a single item, then to a
 * three-slot array, and after that grows the array by two. Remove nulls a slot in place rather
 * than shifting, and every reader skips the null slots. Because the type is a struct, copies share
 * the same array. A change that reuses a slot is seen through every copy, but a change that
 * replaces the field is not, so a set kept inside a collection must be written back after each
 * change.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Base
{
   /**
    * Optimized hybrid storage class. Stores small sets internally without allocation, but then converts over to a heap alloc after a certain size.
    * 
    * This class is meant to mirror the HashSet API where possible.
    * */
   public struct CheapSet<T> : IEnumerable<T> where T : class
   {
      /// <summary>
      /// Either null (empty), a lone T, or a T[] whose null entries are free slots. After removals
      /// the array form can hold zero or one live item, so counting means scanning it.
      /// </summary>
      private object _storage;

      public CheapSet (T obj) {
         _storage = obj;
      }
      
      /// <summary>
      /// Keeps the caller's array itself rather than a copy, so later Add and Remove calls write
      /// into that array.
      /// </summary>
      public CheapSet (T[] arr) {
         _storage = arr;
      }

      /// <summary>
      /// This constructor and the next two copy into a new array even when there are zero or one
      /// elements, so they always produce the array form rather than the empty or single-item form.
      /// </summary>
      public CheapSet (HashSet<T> arr) {
         _storage = arr.ToArray();
      }
      
      public CheapSet (List<T> arr) {
         _storage = arr.ToArray();
      }
      
      public CheapSet (IEnumerable<T> arr) {
         _storage = arr.ToArray();
      }

      public void Clear() {
         _storage = null;
      }

      /// <summary>
      /// Packs the live items to the front first so that nulls never reach the sort; with one item
      /// or none there is nothing to order. The sort relies on the items' default ordering.
      /// </summary>
      public void Sort() {
         var n = _Compact();
         if (n > 1) {
            Array.Sort((T[]) _storage, 0, n);
         }
      }

      /// <summary>
      /// Shifts live items to the start of the array in their current order, clears the rest, and
      /// returns how many remain. For example, [a, null, b] becomes [a, b, null] and the method
      /// returns 2. For the other forms it just reports 0 or 1.
      /// </summary>
      private int _Compact() {
         if (_storage is T[]) {
            T[] store = (T[]) _storage;
            int writeOffset = 0;
            foreach (T t in store) {
               if (t != null) {
                  store[writeOffset++] = t;
               }
            }
            Array.Clear(store, writeOffset, store.Length - writeOffset);
            _storage = store;
            return writeOffset;
         } else {
            return (_storage == null) ? 0 : 1;
         }
      }

      /// <summary>
      /// Gives the copy its own array, so slot changes in either set stay separate, though both
      /// arrays still point to the same item objects.
      /// </summary>
      public CheapSet<T> DeepCopy() {
         if (_storage == null) {
            return new CheapSet<T>();
         } else if (_storage is T) {
            return new CheapSet<T>((T) _storage);
         } else {
            return new CheapSet<T>(_Copy((T[]) _storage));
         }
      }

      private T[] _Copy (T[] storage) {
         T[] copy = new T[storage.Length];
         storage.CopyTo(copy, 0);
         return copy;
      }

      /// <summary>
      /// The array case hands back the same array, so Add filling a free slot or Remove nulling one
      /// shows up in both sets.
      /// </summary>
      public CheapSet<T> Copy() {
         if (_storage == null) {
            return new CheapSet<T>();
         } else if (_storage is T) {
            return new CheapSet<T>((T) _storage);
         } else {
            // For speed, just say we're immutable and avoid the deep copy.
            return new CheapSet<T>((T[])_storage);
         }
      }
      
      /// <summary>
      /// Example: empty becomes item; a lone a becomes [a, item, null]; a full [a, b, c] becomes
      /// [a, b, c, item, null]. A slot freed by Remove is reused before the array grows.
      /// </summary>
      public void Add (T item) {
         if (_storage == null) {
            _storage = item;
         } else if (_storage is T[]) {
            var store = (T[])_storage;
            // If we can find an empty slot, store in there.
            for (int i = 0; i < store.Length; i++) {
               if (store [i] == null) {
                  store [i] = item;
                  return;
               }
            }

            // Make a new, slightly larger array to hold the data.
            _storage = new T[store.Length + 2];
            // Old items keep their indices and the new item takes the first new slot. The last
            // slot stays free for the next Add.
            store.CopyTo((T[])_storage, 0);
            ((T[])_storage)[store.Length] = item;
         } else {
            // The spare null slot lets the next Add fill in place without allocating.
            _storage = new T[3] {((T)_storage), item, default (T)};
         }
      }

      /// <summary>
      /// Picks the compact form by count: no items gives null storage, one item is stored alone,
      /// and two or more are stored as the new array from ToArray.
      /// </summary>
      public void Replace (IEnumerable<T> eitems) {
         var arr = eitems.ToArray();
         if (arr.Length == 0) {
            _storage = null;
         } else if (arr.Length == 1) {
            _storage = arr[0];
         } else {
            _storage = arr;
         }
      }
      
      /// <summary>
      /// Matches with object.Equals, which calls the item's own Equals when both sides are
      /// non-null, while Contains compares references. In the array form only the first match is
      /// nulled, and the array keeps its length.
      /// </summary>
      public bool Remove (T item) {
         if (object.Equals (item, _storage)) {
            _storage = null;
            return true;
         } 
         if (_storage == null) {
            return false;
         }

         if (_storage is T[]) {
            var store = (T[])_storage;
            for (int i = 0; i < store.Length; i++) {
               if (object.Equals (store[i], item)) {
                  store [i] = default (T);
                  return true;
               }
            }
         }
         return false;
      }

      /// <summary>
      /// In the array form this has to scan for a non-null slot, because an array whose items were
      /// all removed still occupies the field.
      /// </summary>
      public bool HasAtLeastOne {
         get {
            if (_storage == null) {
               return false;
            } else if (_storage is T) {
               return true;
            } else {
               if (_storage is T[]) {
                  foreach (T item in ((T[])_storage)) {
                     if (item != null) {
                        return true;
                     }
                  }
               }
               return false;
            }
         }

      }

      public bool IsEmpty {
         get { return !HasAtLeastOne; }
      }

      /// <summary>
      /// Yields the lone item, or each non-null slot in array order; yields nothing for empty
      /// storage.
      /// </summary>
      public IEnumerator<T> GetEnumerator() {
         if (_storage == null) {
            yield break;
         }
         if (_storage is T) {
            yield return (T)_storage;
         } else {
            foreach (T item in (T[])_storage) {
               if (item != null) {
                  yield return  item;
               }
            }
         }
      }

      System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
         foreach (T x in this) {
            yield return x;
         }
      }

      /// <summary>
      /// Counts live slots by scanning, so every call costs a full pass over the array.
      /// </summary>
      public int Count {
         get {
            if (_storage == null) {
               return 0;
            } else if (_storage is T) {
               return 1;
            } else {
               int cnt = 0;
               foreach (T item in (T[])_storage) {
                  if (item != null) { cnt++; }
               }
               return cnt;
            }
         }
      }

      /// <summary>
      /// Returns null instead of throwing when the set has no live item.
      /// </summary>
      public T First {
         get {
            if (_storage == null) {
               return default (T);
            } else if (_storage is T) {
               return (T)_storage;
            } else {
               var store = (T[]) _storage;
               for (int i = 0; i < store.Length; i++) {
                  if (store[i] != null) {
                     return store [i];
                  }
               }
               return default (T);
            }
         }
      }

      /// <summary>
      /// Takes two passes over the array: Count sizes the result, then the live items are copied in
      /// slot order.
      /// </summary>
      public IList<T> ToArray() {
         if (_storage == null) {
            return new T[0];
         } else if (_storage is T) {
            return new T[] { (T)_storage };
         } else {
            int n = Count;
            var store = (T[])_storage;
            var ret = new T[n];
            int o = 0;
            for (int i = 0; i < store.Length; i++) {
               if (store[i] != null) {
                  ret [o++] = store [i];
               }
            }
            return ret;
         }
      }


      /// <summary>
      /// On a class-constrained T, == compares references and does not call Equals.
      /// </summary>
      public bool Contains (T item) {
         if (_storage == null) {
            return false;
         } else if (_storage is T) {
            return ((T)_storage) == item;
         } else {
            foreach (var x in (T[])_storage)
               if (x == item)
                  return true;
            return false;
         }

      }

      public void Each (Action<T> cb) {
         if (_storage == null) {
            return;
         } else if (_storage is T) {
            cb((T)_storage);
         } else {
            var store = (T[])_storage;
            for (int i = 0; i < store.Length; i++) {
               if (store[i] != null) {
                  cb(store[i]);
               }
            }
         }
      }

      /// <summary>
      /// True when any element of items is the same reference as a stored item. Every pair is
      /// compared, so the cost is the product of the two lengths.
      /// </summary>
      public bool Intersects (T[] items) {
         if (_storage == null) {
            return false;
         } else if (_storage is T) {
            var test = (T)_storage;
            for (int ii = 0; ii < items.Length; ii++) {
               if (items[ii] == test)
                  return true;
            }
            return false;
         } else {
            for (int ii = 0; ii < items.Length; ii++) {
               var mine = (T[])_storage;
               for (int io = 0; io < mine.Length; io++) {
                  if (items[ii] == mine[io]) {
                     return true;
                  }
               }
            }
            return false;
         }
      }

      /// <summary>
      /// Calls func on each live item in slot order, the same order Each uses.
      /// </summary>
      public void Apply (Action<T> func) {
         if (_storage == null) {
            return;
         } else if (_storage is T) {
            func((T)_storage);
         } else {
            foreach (T item in ((T[])_storage)) {
               if (item != null) { func(item); }
            }
         }
      }
   }
}
