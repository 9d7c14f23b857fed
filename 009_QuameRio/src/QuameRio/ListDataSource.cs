/*
 * Wraps a List<T> as a list that raises Changed after each mutation. Every mutating member goes
 * through OnChanged, which stays silent while a Freeze is outstanding and is replayed as a single
 * event by the matching last Thaw. The property_count, subscript_get and constmethod_index_of
 * members give script-facing access to the same data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace QuameRio
{
    public class ListDataSource<T> : ScriptObject, IList<T>, IDataSource
    {
        private List<T> _backing;
        private int _freezecount;
        private bool _freezedirty;
        private int _lastcount = -1;

        public ListDataSource()
        {
            _backing = new List<T>();
        }

        public ListDataSource(IEnumerable<T> items)
        {
            _backing = new List<T>(items);
        }

        public ListDataSource(int n)
        {
            _backing = new List<T>(n);
        }

        /// <summary>
        /// Clears and refills the list but raises only one Changed, after the last item; an empty
        /// sequence still raises it.
        /// </summary>
        public void Replace(IEnumerable<T> enumerable)
        {
            _backing.Clear();
            foreach (var e in enumerable)
                _backing.Add(e);
            OnChanged();
        }

        public int IndexOf(T item)
        {
            return _backing.IndexOf(item);
        }

        public void Insert(int index, T item)
        {
            _backing.Insert(index, item);
            OnChanged();
        }

        public void RemoveAt(int index)
        {
            _backing.RemoveAt(index);
            OnChanged();
        }

        public T this[int index]
        {
            get { return _backing[index]; }
            set { _backing[index] = value; OnChanged(); }
        }

        public void Add(T item)
        {
            _backing.Add(item);
            OnChanged();
        }

        public void AddRange(IEnumerable<T> items)
        {
            _backing.AddRange(items);
            OnChanged();
        }

        public void Clear()
        {
            _backing.Clear();
            OnChanged();
        }

        public bool Contains(T item)
        {
            return _backing.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            _backing.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return _backing.Count; }
        }

        public bool IsReadOnly
        {
            get { return ((ICollection<T>)_backing).IsReadOnly; }
        }

        /// <summary>
        /// Raises Changed only when an item was actually removed.
        /// </summary>
        public bool Remove(T item)
        {
            if (_backing.Remove(item))
            {
                OnChanged();
                return true;
            }
            else
                return false;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _backing.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable)_backing).GetEnumerator();
        }

        public event DataSourceChangedDelegate Changed;
        object IDataSource.this[int index]
        {
            get { return _backing[index]; }
        }

        public int constmethod_index_of(T item)
        {
            return IndexOf(item);
        }

        /// <summary>
        /// While frozen, only records that a change happened and raises nothing; otherwise invokes
        /// Changed with this list as its argument when there are subscribers.
        /// </summary>
        protected void OnChanged()
        {
            if (_freezecount > 0)
            {
                _freezedirty = true;
                return;
            }
            if (Changed != null)
                Changed(this);

            if (_lastcount != Count)
                _lastcount = Count;
        }

        public int property_count
        {
            get
            {
                return Count;
            }
        }

        /// <summary>
        /// Out-of-range indexes such as -1 or Count return null instead of throwing; an in-range
        /// element of a value type comes back boxed.
        /// </summary>
        public object subscript_get(int idx)
        {
            if (idx < 0 || idx >= Count)
                return null;
            return this[idx];
        }

        public void Sort()
        {
            _backing.Sort();
            OnChanged();
        }

        public void Sort(Comparison<T> cb)
        {
            _backing.Sort(cb);
            OnChanged();
        }

        /// <summary>
        /// Calls nest: the counter tracks outstanding freezes, and only the outermost Freeze resets
        /// the dirty mark, so changes made before it are not replayed.
        /// </summary>
        public void Freeze()
        {
            if (_freezecount == 0)
                _freezedirty = false;
            _freezecount++;
        }

        /// <summary>
        /// Example: Freeze, Freeze, Add, Add, Thaw raises nothing, and the second Thaw raises one
        /// Changed. A Thaw with no outstanding Freeze throws InvalidOperationException.
        /// </summary>
        public void Thaw()
        {
            if (_freezecount == 0)
                throw new InvalidOperationException();
            _freezecount--;
            if (_freezecount == 0)
            {
                if (_freezedirty)
                    OnChanged();
            }
        }

        /// <summary>
        /// Adds one item at a time through Add, so unlike AddRange it raises Changed once per item
        /// unless frozen.
        /// </summary>
        public void AddAll(System.Collections.Generic.IEnumerable<T> enumerable)
        {
            foreach (var e in enumerable)
                Add(e);
        }
    }
}
