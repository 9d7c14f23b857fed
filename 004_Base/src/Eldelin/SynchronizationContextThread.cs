using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace Eldelin {
    /// <summary>
    /// This class implements *serial* access to a single thread.
    /// 
    /// It is a primary mechanism providing thread safety.
    /// 
    /// Its usage is simple.  Calls are made to either Post() or Send() when a method
    /// yields some desire to atomically exclusively use some bit of data.  If they are
    /// asynchronous (e.g., Post()), then Post() will enqueue and return.
    /// 
    /// Clients of this method will be asynchronous, and thus will have to use some other
    /// mechanism to invoke their callback, such as an EventHandler, or polling.
    /// 
    /// If they are synchronous (e.g., Send()), then a client will wait for the serialization
    /// of its work on the serial thread, and then for its work to be run (synchronously).
    /// 
    /// The pair of functions form clients with a notion of "asynchronous" or "synchronous"
    /// delivery, exactly how the .NET SynchronizationContext API does, somewhat simply because
    /// it's basically built on SynchronizationContext.
    /// 
    /// There are a couple of unusual features.  User code can call Stop() from any thread,
    /// and it will derail any of the serial requests, and shortcut the thread control loop.
    /// On .NET and on(win32), Thread.Abort() is another way to effect the same thing, with
    /// a more permanent affect (see thread documentation)
    /// </summary>
    public class SynchronizationContextThread : ISendPost, ISendPostHigh {
        private Thread _t;
        private SynchronizationContext _mycx;
        private bool _shutdown;

        public SynchronizationContextThread(string name) {
            // 262144 bytes gives the serial thread a 256 KiB stack.
            _t = new Thread(_Go, 262144);
            // this thread has to live beyond the apartment that initialized it somehow (raising a
            // windows control, or using any COM API is generally STA), so run it as STA
            _t.SetApartmentState(ApartmentState.STA);
            _t.Name = name;
            // A background thread, so one that is never stopped does not keep the process alive.
            _t.IsBackground = true;
            _mycx = new ISendPostHighSynchronizationContext(this);
        }
        /// <summary>
        /// Check if we are running under the command of the thread,
        /// throws otherwise.
        /// </summary>
        public void Check() {
            // Compares managed ids, so a call from any thread other than the serial one throws.
            if (Thread.CurrentThread.ManagedThreadId != _t.ManagedThreadId) {
                Debug.WriteCritical("thread check() failed for " + _t.Name + " at " + Environment.StackTrace);
                throw new InvalidOperationException("thread check() failed for " + _t.Name);
            }
        }
        public event Action BeforeEntry;
        public event Action Entry;
        public event Action Exit;
        public event Action AfterExit;
        
        public int ManagedThreadId {
            get {
                return _t.ManagedThreadId;
            }
        }

        public SynchronizationContextThread() : this("SynchronizationContextThread") {}

        public void Start() { _t.Start(); }

        /// <summary>
        /// Must exist for ISendPost, and generally useful
        /// </summary>
        public SynchronizationContext SynchronizationContext { get { return _mycx; } }

        WorkQueue<SendOrPostWrapper> _q = new WorkQueue<SendOrPostWrapper>();

        /// <summary>
        /// OK, a typical wait() inside a thread leaves you open to a "lost notification"
        /// bug, where something gets posted before 
        /// </summary>
        private ManualResetEvent _ended = new ManualResetEvent(false);
        private void _Go() {
            // Installed before the first item so that callbacks, and continuations they schedule,
            // see this context and their Send calls run inline.
            SynchronizationContext.SetSynchronizationContext(_mycx);
            while (!_shutdown) {
                SendOrPostWrapper ret;
                _q.Dequeue(out ret);  // block until we're awakened to do work
                // Checked again after waking. The empty item queued by Stop ends up here, and
                // items still queued when Stop ran are dropped without running. Their Send callers
                // were already released by Stop.
                if (_shutdown)
                    break;
                _Dispatch(ref ret);
            }
            // Join waits on this event.
            _ended.Set();  // wake up the join waiter, so that he can finish closing the thread and cleaning up
        }

        protected virtual void OnBeforeEntry() { try { if (BeforeEntry != null) BeforeEntry(); }catch(Exception e) { Base.Log.WriteException("scx: in OnBeforeEntry", e); } }
        protected virtual void OnAfterExit() { try { if (AfterExit != null) AfterExit(); }catch(Exception e) { Base.Log.WriteException("scx: in OnAfterExit", e); } }
        protected virtual void OnEntry() { try { if (Entry != null) Entry(); } catch (Exception e) { Base.Log.WriteException("scx: in OnEntry", e); } }
        protected virtual void OnExit() { try { if (Exit != null) Exit(); } catch (Exception e) { Base.Log.WriteException("scx: in OnExit", e); } }
        
        private struct SendOrPostWrapper {
            public object State;
            public SendOrPostCallback Callback;
            public ManualResetEvent Event;
            public string StackTrace;
        }

        private void _Dispatch(ref SendOrPostWrapper ret) {
            try { 
                try {
                    // The measured time covers BeforeEntry, Entry, the callback and Exit.
                    var st = System.Diagnostics.Stopwatch.StartNew();
                    OnBeforeEntry();
                    try {
                        OnEntry();
                        ret.Callback(ret.State);
                    } finally {
                        OnExit();
                        st.Stop();
                        if (TraceSlowOperationsThreshold != null)
                            if (st.ElapsedMilliseconds > TraceSlowOperationsThreshold.Value)
                                Debug.WriteWarning("[scx:{0}] Operation took {1}ms{2}", _t.Name, st.ElapsedMilliseconds, ret.StackTrace==null?"":(":\n" + ret.StackTrace));
                    }
                } finally {
                    OnAfterExit();
                    // Set in finally so a Send caller wakes even when the callback throws. The
                    // exception is only logged below and never reaches that caller.
                    if (ret.Event != null)
                        ret.Event.Set();
                }
            } catch (Exception e) {
                // Unwrapped so the log shows the fault of a reflection-invoked callback rather
                // than the wrapper.
                if (e is TargetInvocationException && e.InnerException != null)
                    e = e.InnerException;
                Base.Log.WriteException("scx", e);
            }
        }

        private object _lock = new object();

        List<ManualResetEvent> _pendingsends = new List<ManualResetEvent>();

        /// <summary>
        /// Can be called from any thread to root the thread
        /// </summary>
        public void Stop() {
            lock (_lock) {
                if (_shutdown)
                    return;
                // Set under _lock, where waiters are released, so a Send that checks _shutdown
                // under the same lock either sees it and returns or is already listed and gets
                // released here.
                _shutdown = true;
                foreach (var i in _pendingsends)
                    i.Set();
            }

            /// wake up the thread, if it's locked on wait()
            _q.Enqueue(new SendOrPostWrapper { Callback = (a) => {} });
        }
        public void Join() {
            // Waits at most 1000 ms and returns the same way whether or not the loop has ended.
            _ended.WaitOne(1000);
        }
        /// <summary>
        /// Null turns the slow-operation warning off. When it is set, every Post and Send captures
        /// the caller's stack trace so a slow item can be traced to where it was queued.
        /// </summary>
        public int? TraceSlowOperationsThreshold { get; set; }

        public void PostHigh(SendOrPostCallback callback, object state) {
            // After Stop, work is dropped silently and the callback is not even checked for null.
            if (_shutdown)
                return;
            string stacktrace = TraceSlowOperationsThreshold != null ? Environment.StackTrace : null;
            if (callback == null)
                throw new ArgumentNullException("callback");
            // High items run before any queued normal item, in FIFO order among themselves.
            _q.EnqueueHigh(new SendOrPostWrapper { Callback = callback, State = state, StackTrace = stacktrace });
        }
        public void Post(SendOrPostCallback callback, object state) {
            if (_shutdown)
                return;
            string stacktrace = TraceSlowOperationsThreshold != null ? Environment.StackTrace : null;
            if (callback == null)
                throw new ArgumentNullException("callback");
            _q.Enqueue(new SendOrPostWrapper { Callback = callback, State = state, StackTrace = stacktrace });
        }
        public void SendHigh(SendOrPostCallback callback, object state) {
            if (_shutdown)
                return;
            string stacktrace = TraceSlowOperationsThreshold != null ? Environment.StackTrace : null;
            if (callback == null)
                throw new ArgumentNullException("callback");
            var s = new SendOrPostWrapper { Event = new ManualResetEvent(false), Callback = callback, State = state, StackTrace = stacktrace}; 
            lock (_lock) {
                if (_shutdown)
                    return;
                _pendingsends.Add(s.Event);
            }
            _q.EnqueueHigh(s);
            // Blocks until the callback finishes or throws, or until Stop releases it, in which
            // case the callback may never run. Called directly on the serial thread, it would wait
            // on its own queue.
            s.Event.WaitOne();
            lock (_lock)
                _pendingsends.Remove(s.Event);
        }
        public void Send(SendOrPostCallback callback, object state) {
            if (_shutdown)
                return;
            string stacktrace = TraceSlowOperationsThreshold != null ? Environment.StackTrace : null;
            if (callback == null)
                throw new ArgumentNullException("callback");
            var s = new SendOrPostWrapper { Event = new ManualResetEvent(false), Callback = callback, State = state, StackTrace = stacktrace }; 
            lock (_lock) {
                if (_shutdown)
                    return;
                _pendingsends.Add(s.Event);
            }
            _q.Enqueue(s);
            s.Event.WaitOne();
            lock (_lock)
                _pendingsends.Remove(s.Event);
        }

        public void PostHigh(Action handler) {
            PostHigh((_) => handler(), null);
        }

        public void Post(Action handler) {
            Post((_) => handler(), null);
        }

        public void SendHigh(Action handler) {
            SendHigh((_) => handler(), null);
        }

        public void Send(Action handler) {
            Send((_) => handler(), null);
        }

        /// <summary>
        /// Send only logs callback exceptions. This catches them on the serial thread and rethrows
        /// them wrapped on the caller's thread. After Stop it returns without running the handler.
        /// </summary>
        public void SendSafe(Action handler) {
            if (_shutdown)
                return;
            Exception ex = null;
            Send(() => {
                try {
                    handler();
                } catch (Exception e) {
                    ex = e;
                }   
            });
            if (ex != null)
                throw new SynchronizationContextThreadException("In " + (_t.Name ?? "SynchronizationContextThread"), ex);
        }

        /// <summary>
        /// Returns default(T) after Stop, or when Stop released the wait before the handler ran.
        /// </summary>
        public T SendSafe<T>(Func<T> handler) {
            if (_shutdown)
                return default(T);
            Exception ex = null;
            T ret = default(T);
            Send(() => {
                try {
                    ret = handler();
                } catch (Exception e) {
                    ex = e;
                }
            });
            if (ex != null)
                throw new SynchronizationContextThreadException("In " + (_t.Name ?? "SynchronizationContextThread"), ex);
            return ret;
        }

        public void Post(Action<CallingThread> handler) {
            // Read on the posting thread before queueing, so the handler receives the caller's
            // value rather than the serial thread's.
            var cx = CallingThread.Current;
            Post((_) => handler(cx), null);
        }
    }

    public class SynchronizationContextThreadException : Exception {
        public SynchronizationContextThreadException() {}
        public SynchronizationContextThreadException(string msg) : base(msg) {}
        public SynchronizationContextThreadException(string msg, Exception inner) : base(msg, inner) {}
    }
}
