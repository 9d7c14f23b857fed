using System.Threading;

namespace Base
{
	/// <summary>
	/// Lock free implementation of queue (with dummy node to avoid contention between head and tail)
	/// </summary>
	public class LockFreeQueue<T>
	{
		/// <summary>
		/// head always points at a dummy node; the first real item is head.Next.
		/// </summary>
		SingleLinkNode<T> head;
		SingleLinkNode<T> tail;

		public LockFreeQueue()
		{
			head = new SingleLinkNode<T>();
			tail = head;
		}

		public void Enqueue(T item)
		{
			SingleLinkNode<T> oldtail = null, oldtailnext; 

			SingleLinkNode<T> newnode = new SingleLinkNode<T>();
			newnode.Item = item; 

			bool newnodewasadded = false;
			while (!newnodewasadded)
			{
				// Read Tail and Tail.Next
				oldtail = tail; 
				oldtailnext = oldtail.Next;

				// Are Tail and oldtail still consistent?
				if (tail == oldtail) 
				{
					// Was tail pointing to the last node?
					if (oldtailnext == null)
					{
						// Try to link newnode at the end of the list
						newnodewasadded = SyncMethods.CAS(ref tail.Next, null, newnode);
					}
					// Tail was not pointing to the last node
					else 
					{
						// Try to swing Tail to the next node
						SyncMethods.CAS(ref tail, oldtail, oldtailnext);
					}
				}
			} 

			// Enqueue is done. Try to swing Tail to the newnode
			SyncMethods.CAS(ref tail, oldtail, newnode);
		}


		/// <summary>
		/// Returns false with default(T) when empty; on success the dequeued node becomes the new
		/// dummy.
		/// </summary>
		public bool Dequeue(out T item)
		{
			item = default(T);
			SingleLinkNode<T> retoldhead = null;

			bool queuehasitem = false;
			while (!queuehasitem)
			{
				retoldhead = head;
				SingleLinkNode<T> oldtail = tail;
				SingleLinkNode<T> retoldheadnext = retoldhead.Next;

				if (retoldhead == head)
				{
					// is queue empty or tail lagging?
					if (retoldhead == oldtail)
					{
						if (retoldheadnext == null) return false;

						// try to swing Tail to the next node
						SyncMethods.CAS(ref tail, oldtail, retoldheadnext); 
					}
					// queue is not empty
					else
					{
						// read value before cas, otherwise another dequeue might free the nextnode
						item = retoldheadnext.Item; 
						// try to swing Head to the next node
						queuehasitem = SyncMethods.CAS(ref head, retoldhead, retoldheadnext);
					}
				}
			}
			return true;
		}

		/// <summary>
		/// An empty queue returns default(T), which cannot be told apart from a stored default
		/// value.
		/// </summary>
		public T Dequeue()
		{
			T item;
			Dequeue(out item);
			return item;
		}
	}
}
