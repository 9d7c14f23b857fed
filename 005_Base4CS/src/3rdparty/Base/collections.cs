using System;
using System.Collections.Generic;
using System.Linq;
using Base;

namespace System.Collections.Generic
{
	public static class Extensions {
		public static string GetString(this System.Text.Encoding e, ByteBuffer buf) {
			// Decodes only buf.Length bytes, starting at index 0 of buf.Data.
			return e.GetString(buf.Data, 0, buf.Length);
		}

		public static void AddAll<T>(this HashSet<T> self, IEnumerable<T> items)
		{
			foreach(var node in items)
				self.Add (node);
		}

		public static void RemoveAll<T> (this HashSet<T> self, IEnumerable<T> items)
		{
			foreach(var node in items)
				self.Remove (node);
		}

		// because nothing of use is implemented by .NET in terms of a binary tree
		public static void AddAll<T>(this SortedSet<T> self, IEnumerable<T> items)
		{
			foreach(var node in items)
				self.Add (node);
		}

		public static void RemoveAll<T> (this SortedSet<T> self, IEnumerable<T> items)
		{
			foreach(var node in items)
				self.Remove (node);
		}

        // slightly less dumb BinaryTree<T> looking methods
        public static T DeleteMin<T>(this SortedSet<T> self)
        {
            // On an empty set Min is default(T), so nothing is removed and default(T) is returned
            // without an exception.
            var min = self.Min;
            self.Remove(min);
            return min;
        }

        // slightly less dumb BinaryTree<T> looking methods
        public static T DeleteMax<T>(this SortedSet<T> self)
        {
            var max = self.Max;
            self.Remove(max);
            return max;
        }

        public static T FindMin<T>(this SortedSet<T> self)
        {
            return self.Min;
        }

        public static T FindMax<T>(this SortedSet<T> self)
        {
            return self.Max;
        }

		/// <summary>
		/// A missing key gives default(TValue), which looks the same as a stored default value.
		/// </summary>
		public static TValue GetValueOrDefault<TKey, TValue>(this IDictionary<TKey,TValue> d, TKey key) {
			TValue value;
			if(d.TryGetValue(key, out value))
				return value;
			return default(TValue);
		}
		
		/// <summary>
		/// Null means the key is absent; a stored default such as 0 still comes back as a value.
		/// </summary>
		public static TValue? GetValueOrNull<TKey, TValue>(this IDictionary<TKey,TValue> d, TKey key) where TValue : struct {
			TValue value;
			if(!d.TryGetValue(key, out value))
				return null;

			return value;
		}
	}
}

namespace System.Collections.Generic
{
	/// <summary>
	/// Hashed linked list.
	/// can remove from head,
	/// can enqueue but not dequeue,
	/// can remove by object,
	/// can find by object,
	/// can swap in an object equal to one that is in the list and receive the object that was swapped out
	/// 
	/// quite a useful collection
	/// </summary>
	public class HashedLinkedList<T> : IEnumerable<T>
	{
		/// <summary>
		/// Every item in _items has exactly one _lookup entry that points at its node, which keeps
		/// Remove and lookup O(1).
		/// </summary>
		Dictionary<T, LinkedListNode<T>> _lookup;
		LinkedList<T> _items = new LinkedList<T>();
		
		public HashedLinkedList() {
			_lookup = new Dictionary<T, LinkedListNode<T>>();
		}
		public HashedLinkedList(IEqualityComparer<T> comparer) {
			_lookup = new Dictionary<T, LinkedListNode<T>>(comparer);
		}

		/// <summary>
		/// Removes and returns the oldest item; an empty list throws IndexOutOfRangeException.
		/// </summary>
		public T RemoveFirst() {
			if(_items.First == null)
				throw new IndexOutOfRangeException();
			var ret = _items.First.Value;
			_lookup.Remove(ret);
			_items.RemoveFirst();
			return ret;
		}
		
		public IEnumerator<T> GetEnumerator() {
			return _items.GetEnumerator();
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return _items.GetEnumerator();
		}

		public int Count {
			get { return _items.Count; }
		}

		public bool Remove(T item) {
			LinkedListNode<T> val;
			if(_lookup.TryGetValue(item, out val)) {
				_lookup.Remove(item);
				_items.Remove(val);
				return true;
			}
			return false;
		}
		
		public void Add(T item) {
			// Items equal under the comparer are ignored, so the list never holds two equal items.
			if(_lookup.ContainsKey(item))
				return;
			
			var val = new LinkedListNode<T>(item);
			_lookup.Add(item, val);
			_items.AddLast(val);
		}
		
		public T First {
			get {
				if(_items.First == null)
					throw new IndexOutOfRangeException();
				return _items.First.Value;
			}
		}
		
		/// <summary>
		/// If an equal item is stored, item is replaced by that stored instance and true is
		/// returned; otherwise item is appended and false is returned.
		/// </summary>
		public bool FindOrAdd(ref T item) {
			LinkedListNode<T> val;
			if(_lookup.TryGetValue(item, out val)) {
				item = val.Value;
				return true;
			}
			else {
				this.Add(item);
				return false;
			}
		}
	}
	
	/// <summary>
	/// Hashed queue.
	/// cannot (ever) queue duplicate items
	/// must give an IEqualityComparer if T is not an IEquatable.
	/// </summary>
	public class HashedQueue<T> : IEnumerable<T>
	{
		HashSet<T> _hash;
		Queue<T> _queue = new Queue<T>();
		
		public HashedQueue() {
			_hash = new HashSet<T>();
		}
		public HashedQueue(IEqualityComparer<T> comparer) {
			_hash = new HashSet<T>(comparer);
		}
		
		public int Count { get { return _queue.Count; } }
		
		/// <summary>
		/// With allow_duplicates the item can be queued more than once, while the set holds it only
		/// once.
		/// </summary>
		public bool Enqueue(T item, bool allow_duplicates = false) {
			if(!allow_duplicates && this.Contains(item)) return false;
			
			_hash.Add(item);
			_queue.Enqueue(item);
			return true;
		}
		public T Dequeue() {
			T item = _queue.Dequeue();
			// The item leaves the set only when no other copy is still queued. This scans the
			// whole queue, so each dequeue is O(n).
			if(!_queue.Contains(item, _hash.Comparer))
				_hash.Remove(item);
			return item;
		}
		
		// nonconsuming dequeue
		public T Peek() { return _queue.Peek(); }
		
		public void Clear() {
			_hash.Clear();
			_queue.Clear();
		}
		
		public bool Contains(T item) {
			return _hash.Contains(item);
		}
		
		IEnumerator<T> IEnumerable<T>.GetEnumerator() {
			return _queue.GetEnumerator();
		}
		
		public System.Collections.IEnumerator GetEnumerator() {
			return _queue.GetEnumerator();
		}
	}
}
