/*
 * Growable array exposed as a public buffer plus count, whose capacity goes from 1 to 10 and then
 * doubles; Remove shifts later items left, and Clear keeps the buffer while Free drops it.
 */
using System;
using QuameRio;

namespace QuameRio
{
	public struct FastArray<T>
	{
		public T[] Items;
		public int Count;
		
		public void Add(T item)
		{
			if(Count==0)
			{
				Items = new T[1];
			}
			else if(Count==Items.Length)
			{
				if(Items.Length==1)
				{
					T[] tmp = new T[10];
					tmp[0] = Items[0];
					Items = tmp;
				}
				else
				{
					T[] tmp = new T[Items.Length * 2];
					Array.Copy(Items, tmp, Items.Length);
					Items = tmp;
				}
			}
			Items[Count++] = item;
		}
		
		public void Remove(T t)
		{
			for(int i=0; i<Count; ++i)
			{
				// Matches by reference identity, and only the first match is removed.
				if((object)Items[i] == (object)t)
				{
					--Count;
					if(i!=Count)
						Array.Copy(Items, i+1, Items, i, Count-i);
					return;
				}
			}
		}
		
		public void Clear()
		{
			Count = 0;
		}
		
		public void Free()
		{
			Count = 0;
			Items = null;
		}
	}
}
