using System;
using System.Collections.Generic;
using System.Threading;

namespace Eldelin {
    /// <summary>
    /// This class implements *serial* access to the ThreadPool of the .NET framework.
    /// 
    /// It is a primary mechanism providing thread safety.  The work is done on thread
    /// pool threads, but at any given time a single work item is dequeued and run.
    /// TPSC is a 'single-threaded' environment for all of its clients.
    /// 
    /// Much like SynchronizatonContextThread, the Send and Post methods allow serialized
    /// work to be run on the pool.
    /// </summary>
    public class ThreadPoolSynchronizationContext : ISendPost {
        private SynchronizationContext _mycx;
        public ThreadPoolSynchronizationContext() {
            // Callbacks run with this as SynchronizationContext.Current, so code that captures
            // Current posts back into this serial queue.
            _mycx = new ISendPostSynchronizationContext(this);
        }

        #region Start and Stop

        /// <summary>
        /// Marks the context as running; throws if it was already started.
        /// </summary>
        public void Start() {
            // Start only sets the flag. _SpinLoop never checks it, so posted work runs even before
            // Start. Calling Start twice throws.
            lock (_lock) {
                if (_isrunning)
                    throw new InvalidOperationException();
                _isrunning = true;
            }
        }
        #endregion

        volatile bool _shutdown;
        public void Stop() {
            lock (_lock) {
                if (!_isrunning)
                    return;
                if (_shutdown)
                    return;
                // Marking pending sends done releases threads blocked in Send, even though their
                // callbacks may never run. PulseAll also wakes Join.
                _shutdown = true;
                foreach (var i in _pendingsends)
                    i.IsDone = true;
                Monitor.PulseAll(_lock);
            }
        }
        public void Join() {
            lock (_lock) {
                // Returns once Stop has been called, not when queued or running work has finished.
                while (!_shutdown)
                    Monitor.Wait(_lock);
            }
        }

        /// <summary>
        /// Must exist for ISendPost, and generally useful
        /// </summary>
        public SynchronizationContext SynchronizationContext { get { return _mycx; } }

        private class _WorkItem {
            public object State;
            public SendOrPostCallback Callback;
            public volatile bool IsDone;
        }

        /// <summary>
        /// Runs one item on a pool thread. The finally clears _isdoingwork and dispatches the next
        /// item, so the queue keeps moving even when a callback throws. That exception is logged,
        /// not rethrown.
        /// </summary>
        private void _Dispatch(_WorkItem ret) {
            ThreadUtil.QueueUserWorkItem((a) => {
                try {
                    var savedcx = SynchronizationContext.Current;
                    SynchronizationContext.SetSynchronizationContext(_mycx);
                    try {
                        ret.Callback(ret.State); 
                    } finally {
                        SynchronizationContext.SetSynchronizationContext(savedcx);

                        lock (_lock) {
                            _isdoingwork = false;
                            ret.IsDone = true;
                            Monitor.PulseAll(_lock);
                            _SpinLoop();
                        }
                    }
                } catch (Exception e) {
                    // Unwrap so the log shows the callback's own exception.
                    if (e is System.Reflection.TargetInvocationException && e.InnerException != null)
                        e = e.InnerException;
                    Base.Log.WriteException("threadpoolsynchronizationcontext", e);
                }
            });
        }

        private bool _isrunning, _isdoingwork;
        private object _lock = new object();
        private Queue<_WorkItem> _q = new Queue<_WorkItem>();
        private List<_WorkItem> _pendingsends = new List<_WorkItem>();
        
        /// <summary>
        /// Grab the next thing off the q and thread it.  _lock must be held
        /// </summary>
        private void _SpinLoop() {
            // Monitor is reentrant, so callers already holding _lock can enter again. At most one
            // item is dispatched at a time, and after Stop the queue is left undrained.
            lock (_lock) {
                if (_shutdown)
                    return;
                if (_q.Count == 0)
                    return;
                if (_isdoingwork)
                    return;
                _isdoingwork = true;
                var ret = _q.Dequeue();
                _Dispatch(ret);
            }
        }

        public void Post(SendOrPostCallback callback, object state) {
            if (callback == null)
                throw new ArgumentNullException("callback");

            lock (_lock) {
                _q.Enqueue(new _WorkItem {Callback = callback, State = state});
                _SpinLoop();
            }
        }

        public void Send(SendOrPostCallback callback, object state) {
            if (callback == null)
                throw new ArgumentNullException("callback");

            // Send from inside one of this context's own callbacks runs inline. Queuing it would
            // deadlock, since the running item holds the only slot.
            if (SynchronizationContext.Current == _mycx) {
                callback(state);
                return;
            }

            var wi = new _WorkItem {Callback = callback, State = state};

            lock (_lock) {
                // After Stop, Send returns without running the callback.
                if (_shutdown)
                    return;
                _pendingsends.Add(wi);
                _q.Enqueue(wi);
                _SpinLoop();
                // PulseAll wakes every waiter, so each Send rechecks its own item.
                while (!wi.IsDone) {
                    Monitor.Wait(_lock);
                }
                _pendingsends.Remove(wi);
            }
        }

        public void Post(Action handler) {
            Post((_) => handler(), null);
        }

        public void Send(Action handler) {
            Send((_) => handler(), null);
        }
    }
}
