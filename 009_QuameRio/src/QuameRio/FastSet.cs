/*
 * Unordered set of items in an array that starts at 8 slots and doubles when full. Items are
 * compared by reference identity, Add accepts duplicates, and Add, Remove and Sort reject the
 * default value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using QuameRio;

namespace QuameRio
{
	public struct FastSet<T> : IEnumerable<T>
	{
		T[] _l;
		int _count;
		
		public int Count
		{
			get { return _count; }
		}
		
		public void Clear()
		{
			_count = 0;
		}
		
		IEnumerator IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<T>)this).GetEnumerator();
		}
		
		IEnumerator<T> IEnumerable<T>.GetEnumerator()
		{
			for(int i=0; i<_count; ++i)
			{
				yield return _l[i];
			}
		}
		
		public void Add(T a)
		{
			if((object)a == (object)default(T)) throw new Exception("adding default item to fastset");
			if(_l==null)
			{
				_l = new T[8];
			}
			if(_count == _l.Length)
			{
				T[] l = new T[_l.Length*2];
				for(int i=0; i<_count; ++i) l[i] = _l[i];
				_l = l;
			}
			_l[_count++] = a;
		}
		
		public void Remove(T a)
		{
			if((object)a == (object)default(T)) throw new Exception("removing default item from fastset");
			for(int i=0; i<_count; ++i)
			{
				if((object)_l[i]==(object)a)
				{
					// Fills the gap with the last item instead of shifting, so a removal can
					// reorder the remaining items.
					_l[i] = _l[_count-1];
					--_count;
					return;
				}
			}
		}
		
		public override int GetHashCode()
		{
			// XOR of identity hashes seeded with the count, so the result does not depend on item
			// order.
			int hashcode = _count;
			for(int i=0; i<_count; ++i)
			{
				hashcode ^= RuntimeHelpers.GetHashCode(_l[i]);
			}
			return hashcode;
		}
		
		public override bool Equals(object obj)
		{
			if(!(obj is FastSet<T>))
				return false;
			FastSet<T> set = (FastSet<T>)obj;
			if(set.Count != this.Count)
				return false;
			// Each item here must appear in the other set by reference; the order of items does
			// not matter.
			for(int i=0; i<_count; ++i)
			{
				int j=0;
				bool foundit = false;
				while(j<set._count)
				{
					if((object)_l[i] == (object)set._l[j])
					{
						foundit = true;
						break;
					}
					++j;
				}
				if(!foundit)
					return false;
			}
			return true;
		}
		
		public void Sort(Comparison<T> compare)
		{
			for(int i=0; i<_count; ++i)
			{
				if((object)_l[i] == (object)default(T)) throw new Exception("sorting fastset that has a default item");
			}
			Array.Sort(_l, 0, _count, new ComparisonComparer<T>(compare));
		}
		
		public FastSet<T> Clone()
		{
			FastSet<T> set;
			set._count = this._count;
			if(this._l == null)
			{
				set._l = null;
				return set;
			}
			set._l = new T[this._l.Length];
			// Copies the buffer so that later adds and removes on either set leave the other
			// unchanged.
			this._l.CopyTo(set._l, 0);
			return set;
		}
	}
}
