/*
 * Runs queued actions with at most nthreads of them in flight at once. Every completion, under the
 * shared lock, lowers the running count and starts the next queued action.
 */
using System;
using System.Collections.Generic;

namespace Base
{
	/// <summary>
	/// enqueues actions to run only n at a time between all working threads
	/// </summary>
	public class ParallelWorkScheduler
	{
		readonly int _nthreads;
        int _inprogress;
		readonly object _lock = new object();
		System.Collections.Generic.Queue<Action> _q = new System.Collections.Generic.Queue<Action>();

		public ParallelWorkScheduler(int nthreads)
		{
			_nthreads = nthreads;
		}

		public void Enqueue(Action ac)
		{
            lock (_lock)
            {
                _q.Enqueue(ac);
                _Locked_Spin(false);
            }
		}

		/// <summary>
		/// Must be called with _lock held, and starts at most one action per call. Example with
		/// nthreads 2: enqueuing A, B and C starts A and B, while C waits until one of them
		/// finishes. With nthreads 0 nothing ever starts.
		/// </summary>
		void _Locked_Spin(bool sync)
		{
			if (_inprogress == _nthreads) return;
			if (_q.Count == 0) return;
			var ac = _q.Dequeue();
            ++_inprogress;
		    if (sync)
		    {
                try
                {
                    ac();
                }
                finally
                {
                    lock (_lock)
                    {
                        --_inprogress;
                            _Locked_Spin(true);
                    }
                }
		    }
		    else
		    {
                ThreadUtil.QueueUserWorkItem(a =>
		        {
		            try
		            {
		                ac();
                    }
		            finally
		            {
		                lock (_lock)
		                {
		                    --_inprogress;
		                        _Locked_Spin(false);
		                }
		            }
		        });
            }
		}
	}
}
