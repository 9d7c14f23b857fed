/*
 * Runs queued actions on a fixed set of threads that the constructor starts, and dequeues them in
 * arrival order. Enqueue and the workers share one monitor lock: Enqueue adds an item and pulses
 * one waiting worker, and each worker waits on that lock until it finds an item or sees disposal.
 * Every worker installs a synchronization context whose Post enqueues into this same pool, so work
 * posted from inside an item stays on the pool. Timings for each item go into a shared stats
 * object that readers only see as snapshots. Dispose stops the workers and waits for them to exit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Eldelin {
    public class FIFOThreadPool : IDisposable {
        private readonly _Cx _cx;
        private readonly List<Thread> _threads = new List<Thread>();
        /// <summary>
        /// Protected so that subclasses can guard their own state with the same monitor that
        /// protects the queue and the disposal flag.
        /// </summary>
        protected readonly object _lock = new object();
        private readonly Queue<_WorkItem> _workitems = new Queue<_WorkItem>();
        private readonly FIFOThreadPoolStats _stats = new FIFOThreadPoolStats();

        protected bool _isdisposed = false;

        public FIFOThreadPool(int nthreads) {
            _cx = new _Cx(this);

            for (int i = 0; i < nthreads; i++) {
                var t = new Thread(_Thread);
                _threads.Add(t);
                t.Start();
            }
        }

        public FIFOThreadPoolStats Stats {
            get {
                // Returns a snapshot taken under the stats lock, so its totals and extremes agree
                // with each other and later items do not change them.
                return _stats.Clone();
            }
        }

        public void Enqueue(Action work) {
            lock (_lock) {
                var workitem = new _WorkItem() {
                    EnqueueTime = DateTime.UtcNow,
                    Action = work
                };
                _workitems.Enqueue(workitem);
                // Pulse wakes a single waiting worker, since one item needs only one thread.
                Monitor.Pulse(_lock);
            }
        }

        public virtual void Dispose() {
            lock (_lock) {
                if (_isdisposed) { return; }

                _isdisposed = true;
                // PulseAll wakes every idle worker so that each one can see the flag and return.
                Monitor.PulseAll(_lock);
            }

            // The joins happen outside the lock so that workers can take it again and see the
            // flag. A worker that is running an item finishes that item first.
            foreach (var t in _threads) {
                t.Join();
            }
        }

        public event Action<Exception> UnhandledException;
        /// <summary>
        /// If the handler itself throws, the exception is logged and swallowed, so the worker
        /// thread keeps running.
        /// </summary>
        public virtual void OnUnhandledException(Exception e) {
            try {
                if (UnhandledException != null) {
                    UnhandledException(e);
                }
                else {
                    Base.Log.WriteError("Unhandled exception in FIFOThreadPool: " + e);
                }
            }
            catch (Exception ex) {
                Base.Log.WriteError("Exception in unhandled exception handler: " + ex);
            }
        }

        private void _Thread() {
            SynchronizationContext.SetSynchronizationContext(_cx);

            while (true) {
                _WorkItem workitem = default(_WorkItem);

                // Find some work to do.
                while (true) {
                    lock (_lock) {
                        // The flag is checked before the queue, so items still queued when Dispose
                        // runs are never started.
                        if (_isdisposed) return;

                        if (_workitems.Count > 0) {
                            workitem = _workitems.Dequeue();
                            break;
                        }
                        else {
                            // Wait releases the lock while blocked and takes it back before the
                            // loop checks again.
                            Monitor.Wait(_lock);
                        }
                    }
                }

                DateTime proc_start = DateTime.UtcNow;
                try {
                    workitem.Action();
                } catch (Exception e) {
                    OnUnhandledException(e);
                } finally {
                    DateTime proc_end = DateTime.UtcNow;
                    // Runs in finally, so items that throw are counted too. E.g. an item enqueued
                    // at 0 ms, started at 5 ms and done at 12 ms records a wait of 5 and a
                    // processing time of 7.
                    _stats.Update((proc_start - workitem.EnqueueTime).TotalMilliseconds,
                                  (proc_end - proc_start).TotalMilliseconds);
                }
            }
        }

        private sealed class _Cx : System.Threading.SynchronizationContext {
            private readonly FIFOThreadPool _pool;

            public _Cx(FIFOThreadPool pool) {
                _pool = pool;
            }

            public override SynchronizationContext CreateCopy() { return this; }

            public override void Post(SendOrPostCallback d, object state) {
                _pool.Enqueue(() => d(state));
            }

            public override void Send(SendOrPostCallback d, object state) {
                throw new InvalidOperationException("send not supported on FIFOThreadPool");
            }
        }

        private struct _WorkItem {
            public DateTime EnqueueTime;
            public Action Action;
        }
    }

    public class FIFOThreadPoolStats {
        public long WorkItemsProcessed {
            get {
                return _workitemsprocessed;
            }
        }

        public double AverageProcessingTime {
            get {
                // Before any item has been processed this computes 0.0 divided by zero, which
                // gives NaN.
                return _totalproctime / _workitemsprocessed;
            }
        }
        public double MaxProcessingTime {
            get {
                return _maxproctime;
            }
        }
        public double MinProcessingTime {
            get {
                return _minproctime;
            }
        }

        public double AverageWaitTime {
            get {
                return _totalwaittime / _workitemsprocessed;
            }
        }
        public double MaxWaitTime {
            get {
                return _maxwaittime;
            }
        }
        public double MinWaitTime {
            get {
                return _minwaittime;
            }
        }

        internal FIFOThreadPoolStats Clone() {
            lock (_statslock) {
                // MemberwiseClone copies every field, including the lock reference, which the
                // snapshot then shares with the original.
                return (FIFOThreadPoolStats)MemberwiseClone();
            }
        }

        internal void Update(double waittime, double proctime) {
            lock (_statslock) {
                _workitemsprocessed++;
                _totalwaittime += waittime;
                _totalproctime += proctime;
                _minwaittime = Math.Min(waittime, _minwaittime);
                _maxwaittime = Math.Max(waittime, _maxwaittime);
                _minproctime = Math.Min(proctime, _minproctime);
                _maxproctime = Math.Max(proctime, _maxproctime);
            }
        }

        private readonly object _statslock = new object();
        private long _workitemsprocessed;

        private double _totalproctime;
        private double _maxproctime;
        /// <summary>
        /// The minimums start at double.MaxValue so the first Update always replaces them; until
        /// then the Min properties report that value.
        /// </summary>
        private double _minproctime = double.MaxValue;

        private double _totalwaittime;
        private double _maxwaittime;
        private double _minwaittime = double.MaxValue;
    }
}
