/*
 * Keeps a small set of value-type items, using one nullable field for a single item and an array
 * of nullable slots for more, with a comparer deciding equality. Add ignores any item the comparer
 * already finds, moves to a three-slot array on the second item, and grows the array by two when
 * no slot is free. Remove empties a slot without shifting, and readers treat an unset slot as
 * absent. Copy and DeepCopy both rebuild from the live items, so the result gets its own array; a
 * plain struct assignment still shares it.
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
   public struct CheapValueSet<T> : IEnumerable<T> where T : struct
   {
      /// <summary>
      /// Holds the item while the set has exactly one item and no array. Add clears this field once
      /// the array exists.
      /// </summary>
      private T? _value;
      /// <summary>
      /// Slots for two or more items, where null entries are free. Count returns 1 as soon as
      /// _value is set, without looking here, so only one of the two fields may be in use, as Add
      /// and Replace arrange.
      /// </summary>
      private T?[] _arr;
      /// <summary>
      /// Null in a default-constructed struct; the constructors and Add fill in
      /// EqualityComparer&lt;T&gt;.Default.
      /// </summary>
      private IEqualityComparer<T> _eq;

      public CheapValueSet (T obj, IEqualityComparer<T> eq = null) {
         _value = obj;
         _arr = null;
         _eq = eq ?? EqualityComparer<T>.Default;
      }
      
      /// <summary>
      /// Goes through Replace, so a one-element input lands in _value and a longer one is copied
      /// into a new slot array.
      /// </summary>
      public CheapValueSet (T[] arr, IEqualityComparer<T> eq = null) {
         _value = null;
         _arr = null;
         _eq = eq ?? EqualityComparer<T>.Default;
         Replace(arr);
      }

      public CheapValueSet (HashSet<T> arr, IEqualityComparer<T> eq = null) {
         _value = null;
         _arr = null;
         _eq = eq ?? EqualityComparer<T>.Default;
         Replace(arr);
      }
      
      public CheapValueSet (List<T> arr, IEqualityComparer<T> eq = null) {
         _value = null;
         _arr = null;
         _eq = eq ?? EqualityComparer<T>.Default;
         Replace(arr);
      }
      
      public CheapValueSet (IEnumerable<T> arr, IEqualityComparer<T> eq = null) {
         _value = null;
         _arr = null;
         _eq = eq ?? EqualityComparer<T>.Default;
         Replace(arr);
      }

      public void Clear() {
         _arr = null;
         _value = null;
      }

      /// <summary>
      /// Same as DeepCopy: the copy is rebuilt from the live items and keeps this set's comparer.
      /// </summary>
      public CheapValueSet<T> Copy() {
         return DeepCopy();
      }
      public CheapValueSet<T> DeepCopy() {
         return new CheapValueSet<T>(ToArray(), _eq);
      }


      /// <summary>
      /// Example: empty becomes _value = x; adding y to x gives [x, y, null]; adding w to a full
      /// [x, y, z] gives [x, y, z, w, null]. Slots freed by Remove are reused first.
      /// </summary>
      public void Add (T item) {
         // A default struct has no comparer, and Contains below needs one whenever items are
         // present.
         if (_eq == null)
            _eq = EqualityComparer<T>.Default;
         if (Contains(item))
            return;
         if (!_value.HasValue && _arr == null)
            _value = item;
         else {
            if (_arr == null) {
               _arr = new T?[]{ _value, item, null };
               _value = null;
            } else {
               _value = null;
               for (int i = 0; i < _arr.Length; i++) {
                  if (!_arr[i].HasValue) {
                     _arr[i] = item;
                     return;
                  }
               }
               var arr2 = new T?[_arr.Length + 2];
               _arr.CopyTo(arr2, 0);
               arr2 [_arr.Length] = item;
               _arr = arr2;
            }
         }
      }

      /// <summary>
      /// Reads the input once, then picks a form by count: none clears both fields, one goes into
      /// _value, and two or more become a new array of slots.
      /// </summary>
      public void Replace (IEnumerable<T> eitems) {
         var items = eitems.ToList();
         if (items.Count == 0) {
            _value = null;
            _arr = null;
         } else if (items.Count == 1) {
            _value = items[0];
            _arr = null;
         } else {
            _value = null;
            _arr = items.Select(x => (T?)x).ToArray();
         }
      }
      
      /// <summary>
      /// Matches using the comparer. Only the first matching slot is emptied, and the array keeps
      /// its length.
      /// </summary>
      public bool Remove (T item) {
         if (!_value.HasValue && _arr == null) {
            return false;
         }
         if (_value.HasValue && _eq.Equals (_value.Value, item)) {
            _value = null;
            return true;
         } 
         if (_arr != null) {
            for (int i = 0; i < _arr.Length; i++) {
               if (_arr[i].HasValue && _eq.Equals(_arr[i].Value, item)) {
                  _arr [i] = null;
                  return true;
               }
            }
         }
         return false;
      }

      /// <summary>
      /// Scans for an occupied slot, because removals can leave an array with none.
      /// </summary>
      public bool HasAtLeastOne {
         get {
            if (_value.HasValue)
               return true;
            if (_arr == null)
               return false;
            foreach (var x in _arr)
               if (x.HasValue)
                  return true;
            return false;
         }
      }

      public bool IsEmpty {
         get { return !HasAtLeastOne; }
      }

      public IEnumerator<T> GetEnumerator() {
         if (_value.HasValue) { yield return _value.Value; }
         if (_arr != null) {
            foreach (var item in _arr) {
               if (item.HasValue) {
                  yield return item.Value; 
               }
            }
         }
      }

      System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
         foreach (T x in this)
            yield return x;
      }

      public int Count {
         get {
            if (_value.HasValue)
               return 1;
            if (_arr != null) {
               int cnt = 0;
               foreach (var x in _arr)
                  if (x.HasValue)
                     cnt++;
               return cnt;
            }
            return 0;
         }
      }

      /// <summary>
      /// Throws InvalidOperationException when there is no item, so callers check HasAtLeastOne
      /// first.
      /// </summary>
      public T First {
         get {
            if (_value.HasValue) {
               return _value.Value;
            }  else if (_arr != null) {
               foreach (var x in _arr)
                  if (x.HasValue)
                     return x.Value;
            }
            throw new InvalidOperationException();
         }
      }

      /// <summary>
      /// An empty set returns the shared zero-length instance instead of allocating a new array.
      /// </summary>
      public IList<T> ToArray() {
         if (_value.HasValue) {
            return new T[] { _value.Value };
         } else if (_arr != null) {
            var ret = new T[Count];
            int o = 0;
            for (int i = 0; i < _arr.Length; i++) {
               if (_arr[i].HasValue) 
                  ret [o++] = _arr [i].Value;
            }
            return ret;
         } else {
            return EmptyArray<T>.Instance;
         }
      }


      /// <summary>
      /// Equality comes from the comparer, so two distinct values it deems equal count as the same
      /// item.
      /// </summary>
      public bool Contains (T item) {
         if (_value.HasValue) {
            return _eq.Equals(_value.Value, item);
         } else if (_arr != null) {
            foreach (var x in _arr) {
               if (x.HasValue && _eq.Equals (x.Value, item))
                  return true;
            }
         }
         return false;
      }

      /// <summary>
      /// Visits _value first, then the live slots in array order.
      /// </summary>
      public void Apply (Action<T> func) {
         if (_value.HasValue) {
            func(_value.Value);
         }
         if (_arr != null) {
            foreach (T? item in _arr) {
               if (item.HasValue) { func(item.Value); }
            }
         }
      }
   }
}
