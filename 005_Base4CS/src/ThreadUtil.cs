/*
 * Runs queued callbacks on a pool of at most 100 background threads that share one queue guarded
 * by a lock. QueueUserWorkItem starts a new worker only when no worker is idle, then enqueues the
 * item and pulses one waiting thread. Workers take items in FIFO order and run them outside the
 * lock. A worker whose wait times out after 10 seconds with the queue still empty calls the native
 * DetachThread, lowers the thread count and exits. Long-running callbacks skip the pool and each
 * get their own background thread.
 */
using System;
using System.Runtime.InteropServices;
using Base;
using System.Threading;
using System.Collections.Generic;

public static class ThreadUtil
{
	[DllImport("zalsabex")]
	static extern void DetachThread();

	const int     MaxThreads  = 100;
	const int     WarningTime = 60000;

	private class _WorkItem {
		public WaitCallback Callback;
		public object       Args;
	}

	static object __lock       = new object();
	static Queue<_WorkItem> __work         = new Queue<_WorkItem>();
	static int    __idlethreadcount = 0;
	static int    __threadcount     = 0;

	static void _WorkerThread() {

		while(true) {
			_WorkItem item;

			lock(__lock) {
				// no work, and sit in our own wait loop, no more than 10s
				while(__work.Count == 0) {
					__idlethreadcount++;
					bool signaled = Monitor.Wait(__lock,10000);
					__idlethreadcount--;

					// Wait returns false on a timeout, and the queue is checked again because an
					// item may have arrived anyway.
					if(!signaled && __work.Count==0) {
						DetachThread();
						__threadcount--;
						return;
					}
				}
				item = __work.Dequeue();
			}

			_DoWorkItem(item);
		}
	}

	static void _DoWorkItem(_WorkItem item) {
		item.Callback(item.Args);
	}

    public static void QueueUserWorkItem(WaitCallback cb, object o) {
        lock(__lock) {
		if(__idlethreadcount == 0) {
		    // When the cap is reached the item is still queued, and it waits until a busy worker
		    // finishes its current item.
		    if(__threadcount < MaxThreads) {
			__threadcount++;
            		var t = new Thread(_WorkerThread) {
                		IsBackground = true,
                		Name = "Worker (" + __threadcount + ")"
            		};
            		t.Start();
        	      }
		    else
			Log.WriteError("Warning: Work item is being delayed because thread pool has reached max (" + MaxThreads + ") threads @" + Environment.StackTrace);
		}

            __work.Enqueue(new _WorkItem() { Callback = cb, Args = o});
            Monitor.Pulse(__lock);
        }
    }

	public static void QueueUserWorkItem(WaitCallback cb) {
		QueueUserWorkItem(cb, null);
	}

	public static void QueueUserWorkItemLongRunning(WaitCallback cb) {
		QueueUserWorkItemLongRunning(cb, null);
	}

	public static void QueueUserWorkItemLongRunning(WaitCallback cb, object o) {
        var t = new Thread(x => cb(x)) {
            IsBackground = true,
            Name = "Worker (LongRunning)"
        };
        t.Start(o);
	}
}
