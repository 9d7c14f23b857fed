/*
 * Captures the SynchronizationContext and managed thread id of the thread that creates an
 * instance. Code on other threads can then Send or Post work back to it, queue pool work that
 * receives the instance, or schedule timers whose callbacks are posted back to it. When no context
 * was captured, Send and Post fall back to the thread pool. A static set shared by all instances
 * keeps pending timers referenced under one lock. Equality and hashing use only the thread id.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Eldelin {
    /// <summary>
    /// This class is a useful stacked object too, which allows
    /// developers to snarf up the current calling thread
    /// to allow async API to restore context.
    /// 
    ///  SynchronizationContextThread thing = ...;
    /// 
    /// Inside code on the Command thread:
    /// 
    ///  var cxt = CallingThread.Current;
    ///  ASyncOp::OpCompleteCallback(
    ///    (results) => {
    ///      cxt.Send( () => {
    ///          OpCompleted(thing, results);
    ///      } );
    ///    }
    ///  );
    /// 
    /// </summary>
    public class CallingThread : IEquatable<CallingThread> {
        private SynchronizationContext _cx;
        private int _threadid;

        public SynchronizationContext SynchronizationContext { get { return _cx; } }
        /// <summary>
        /// Each read captures the reading thread, so read it on the thread you want to return to
        /// before handing work off.
        /// </summary>
        public static CallingThread Current { get { return new CallingThread(); } }
        public CallingThread(SynchronizationContext cx, int threadid) {
            _cx = cx;
            _threadid = threadid;
        }

        public override string ToString() {
            return "CallingThread[threadid=" + _threadid + ",cx=" + _cx + "]";
        }

        public CallingThread() : this(SynchronizationContext.Current, Thread.CurrentThread.ManagedThreadId) {}

        /// <summary>
        /// Exceptions from the callback are logged and not rethrown.
        /// </summary>
        public void DoThreadPoolWorkLongRunning(Callback<CallingThread> cb) {
            ThreadUtil.QueueUserWorkItemLongRunning(a => {
                try {
                    cb(this);
                } catch(Exception e) {
                    Base.Log.WriteError("Error in thread pool work item: " + e); 
                }
            });
        }

        public void DoThreadPoolWork(Callback<CallingThread> cb) {
            ThreadUtil.QueueUserWorkItem(a => {
                try {
                    cb(this);
                } catch(Exception e) {
                    Base.Log.WriteError("Error in thread pool work item: " + e); 
                }
            });
        }

        /// <summary>
        /// Without a context, the action runs on a pool thread while the caller blocks until it
        /// ends, and any exception it throws is rethrown on the caller's thread.
        /// </summary>
        public void Send(Action t) {
            if (_cx == null) {
                using (var mre = new ManualResetEvent(false)) {
                    Exception err = null;
                    ThreadUtil.QueueUserWorkItem(a => {
                        try {
                            t();
                        } catch (Exception e) {
                            err = e;
                        } finally {
                            mre.Set();
                        }
                    });
                    mre.WaitOne();
                    if (err != null)
                        throw err;
                }
            } else {
                _cx.Send(a => t(), null);
            }
        }
        
        public void Post(Action t) {
            if (_cx == null) {
                ThreadUtil.QueueUserWorkItem(a => {
                    t();
                });
            } else {
                _cx.Post(a => t(), null);
            }
        }

        public bool IsInvokeRequired {
            get {
                // True on any thread but the creator's, judged by the id captured at construction.
                return _threadid != Thread.CurrentThread.ManagedThreadId;
            }
        }
        
        // Timers are kept referenced here until they fire or finish,
        // so that they are not collected while still pending.
        private static object _roottimerlock = new object();
        private static HashSet<Timer> _roottimer = new HashSet<Timer>();
        
        public void AddOneShotTimer(TimeSpan ts, Action callback) {
            AddOneShotTimer((long)ts.TotalMilliseconds, callback);
        }
        /// <summary>
        /// The lock is held while the timer is built and added, so a timer that fires at once (ms =
        /// 0) waits in its callback until Add has run, and its Remove then finds it. The timer
        /// removes itself before posting, so the callback runs once.
        /// </summary>
        public void AddOneShotTimer(long ms, Action callback) {
            lock (_roottimerlock) {
                Timer t = null;
                t = new Timer(a => {
                    lock (_roottimerlock) {
                        _roottimer.Remove(t);
                        t.Dispose();
                    }
                    Post(() => {
                        callback();
                    });
                }, null, ms, Timeout.Infinite);
                _roottimer.Add(t);
            }
        }

        public delegate bool PeriodicTimerCallback();

        public void AddPeriodicTimer(double ms, PeriodicTimerCallback callback) {
            AddPeriodicTimer((long)ms, callback);
        }
        public void AddPeriodicTimer(TimeSpan ts, PeriodicTimerCallback callback) {
            AddPeriodicTimer((long)ts.TotalMilliseconds, callback);
        }
        /// <summary>
        /// Returning true from the callback stops the timer; if the callback throws, done stays
        /// false and ticks continue. A tick that finishes the timer before the lock below is
        /// reached sets finished, so the timer is not added back to the set.
        /// </summary>
        public void AddPeriodicTimer(long ms, PeriodicTimerCallback callback) {
            Timer t = null;
            var finished = false;
            t = new Timer(a => Post(() => {
                var done = false;
                try {
                    done = callback();
                } finally {
                    if (done) {
                        lock (_roottimerlock) {
                            finished = true;
                            _roottimer.Remove(t);
                            t.Dispose();
                        }
                    }
                }
            }), null, ms, ms);
            lock (_roottimerlock)
                if (!finished)
                    _roottimer.Add(t);
        }

        /// <summary>
        /// Two instances from the same thread are equal even if their contexts differ.
        /// </summary>
        public bool Equals(CallingThread other) {
            return other._threadid == _threadid;
        }

        /// <summary>
        /// Any non-null argument that is not a CallingThread raises InvalidCastException rather
        /// than returning false.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null)
                return base.Equals(obj);
            if (!(obj is CallingThread))
                throw new InvalidCastException("Argument is not a CallingThread object");
            return Equals(obj as CallingThread);
        }

        public override int GetHashCode() {
            return _threadid;
        }

        public static bool operator ==(CallingThread a, CallingThread b) {
            // The object casts compare references, so the operator does not call itself; two nulls
            // are equal.
            if (((object)a) == ((object)b)) return true;
            if (((object)a) == null || ((object)b) == null)return false;
            return ((a).Equals(b));
        }

        public static bool operator != (CallingThread a, CallingThread b) {
            return !(a == b);
        }
    }
}
