/*
 * Runs one background thread that takes items from a two-priority WorkQueue and handles each in
 * turn. Items queued by Post or Send carry a SendOrPostCallback and run it, while items from
 * QueueRequest or QueueRequestHigh carry only data and go to the ProcessRequest event. The thread
 * installs its own SynchronizationContext wrapping this object, so code running on it can reach it
 * through SynchronizationContext.Current. Start must be called before anything is processed. Stop
 * sets the shutdown flag, releases blocked Send callers and wakes the loop so it exits, after
 * which Join returns.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Eldelin {
    public class WorkQueueThread<T> : ISendPost {
        private Thread _t;
        private SynchronizationContext _mycx;
        private bool _shutdown;
        public delegate void ProcessRequestCallback(T queuedrequest);
        public event ProcessRequestCallback ProcessRequest;
        public Thunk EntryThunk { get; set; }
        public Thunk ExitThunk { get; set; }
        public WorkQueueThread(string name) {
            _t = new Thread(_Go);
            _t.Name = name;
            _t.IsBackground = true;
            _mycx = new ISendPostSynchronizationContext(this);
        }

        public WorkQueueThread() : this("WorkQueueThread") {}

        public int ManagedThreadId {
            get {
                return _t.ManagedThreadId;
            }
        }

        WorkQueue<SendOrPostWrapper<T>> _q = new WorkQueue<SendOrPostWrapper<T>>();

        /// <summary>
        /// OK, a typical wait() inside a thread leaves you open to a "lost notification"
        /// bug, where something gets posted before 
        /// </summary>
        private ManualResetEvent _ended = new ManualResetEvent(false);
        private void _Go() {
            SynchronizationContext.SetSynchronizationContext(_mycx);
            // After Stop, the placeholder item wakes the Dequeue, and the check below makes the
            // loop exit without running it or anything still queued.
            while (!_shutdown) {
                SendOrPostWrapper<T> ret;
                _q.Dequeue(out ret);  // block until we're awakened to do work
                if (_shutdown)
                    break;
                _Dispatch(ref ret);
            }
            _ended.Set();  // wake up the join waiter, so that he can finish closing the thread and cleaning up
        }

        private struct SendOrPostWrapper<S> {
            public object State;
            public SendOrPostCallback Callback;
            public ManualResetEvent Event;
            public S Data;
        }

        /// <summary>
        /// EntryThunk and ExitThunk bracket every item. Exceptions, including those from the
        /// thunks, are logged, with a TargetInvocationException unwrapped to its inner exception.
        /// The event is set in the outer finally, so a Send caller is released even when EntryThunk
        /// throws before the callback runs.
        /// </summary>
        private SendOrPostWrapper<T> _Dispatch(ref SendOrPostWrapper<T> ret) {
            try { 
                try {
                    if (EntryThunk != null)
                        EntryThunk();
                    // A null Callback marks a data request from QueueRequest; with no
                    // ProcessRequest handler attached, it is dropped.
                    if (ret.Callback != null) {
                        try {
                            ret.Callback(ret.State);
                        } finally {
                            if (ret.Event != null)
                                ret.Event.Set();
                        }
                    } else {
                        if (ProcessRequest != null)
                            ProcessRequest(ret.Data);
                    }
                } finally {
                    if (ExitThunk != null)
                        ExitThunk();
                }
            } catch (Exception e) {
                if (e is System.Reflection.TargetInvocationException && e.InnerException != null)
                    e = e.InnerException;
                Base.Log.WriteException("workqueuethread", e);
            } finally {
                if (ret.Event != null)
                    ret.Event.Set();
            }
            return ret;
        }

        private object _lock = new object();
        
        /// <summary>
        /// Can be called from any thread to root the thread
        /// </summary>
        public void Stop() {
            lock (_lock) {
                if (_shutdown)
                    return;
                _shutdown = true;
                // Setting every pending Send event releases callers whose items will now never
                // run.
                foreach (var i in _pendingsends)
                    i.Set();
            }

            /// wake up the thread, if it's locked on wait()
            Post((a) => {}, null);
        }
        public void Join() {
            _ended.WaitOne();
        }

        public void QueueRequestHigh(T queuedrequest) {
            _q.EnqueueHigh(new SendOrPostWrapper<T> {Data = queuedrequest});
        }
        public void QueueRequest(T queuedrequest) {
            _q.Enqueue(new SendOrPostWrapper<T> {Data = queuedrequest});
        }
        public void Start() {
            _t.Start();
        }
        public void Flush() {
            _q.Flush();
        }

        public SynchronizationContext SynchronizationContext { get { return _mycx; } }
        
        List<ManualResetEvent> _pendingsends = new List<ManualResetEvent>();

        /// <summary>
        /// Posting is not refused after Stop; such items are queued, but the loop no longer runs
        /// them.
        /// </summary>
        public void Post(SendOrPostCallback d, object state) {
            if (d == null)
                throw new ArgumentNullException("d");
            var wi = new SendOrPostWrapper<T>();
            wi.Callback = d;
            wi.State = state;
            _q.Enqueue(wi);
        }

        /// <summary>
        /// Blocks until the item has been handled. After Stop it returns at once and the callback
        /// is not run. Exceptions from the callback are logged on the worker thread rather than
        /// reaching the caller.
        /// </summary>
        public void Send(SendOrPostCallback d, object state) {
            if (d == null)
                throw new ArgumentNullException("d");
            var wi = new SendOrPostWrapper<T>();
            wi.Event = new ManualResetEvent(false);
            wi.Callback = d;
            wi.State = state;
            lock (_lock) {
                if (_shutdown)
                    return;
                _pendingsends.Add(wi.Event);
            }
            _q.Enqueue(wi);
            wi.Event.WaitOne();
            lock (_lock)
                _pendingsends.Remove(wi.Event);
        }
        public int Count {
            get {
                return _q.Count;
            }
        }
    }
}
