/*
 * Runs work on the FIFO pool while keeping the actions of one _Request strictly one at a time and
 * in order. Each call to Enqueue(request, work) creates a new _Request. That _Request is the
 * synchronization context while its actions run, so anything they post, such as async
 * continuations, joins the same queue. Failures are reported together with the request value, and
 * all state is guarded by the base pool's lock.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Eldelin {

    public class RequestProcessorThreadPool<REQUEST> : FIFOThreadPool {
        public RequestProcessorThreadPool(int nthreads)
            : base(nthreads) {
        }

        public event Action<REQUEST, Exception> UnhandledRequestException;
        protected virtual void OnUnhandledRequestException(REQUEST r, Exception e) {
            try {
                if (UnhandledRequestException != null) {
                    UnhandledRequestException(r, e);
                } else {
                    Base.Log.WriteError("Unhandled request ({0}) exception in RequestProcessorThreadPool {1}", r, e);
                }
            } catch (Exception ex) {
                Base.Log.WriteError("Exception in unhandled request ({0}) exception handler: {1}", r, ex);
            }
        }

        public void Enqueue(REQUEST request, Action work) {
            // A new _Request is made for each call, so two calls with equal request values are not
            // serialized with each other.
            new _Request(this, request).Enqueue(work);
        }

        private sealed class _Request : System.Threading.SynchronizationContext {
            private readonly RequestProcessorThreadPool<REQUEST> _pool;
            private readonly REQUEST _request;
            private readonly Queue<Action> _work = new Queue<Action>();
            private bool _inprogress = false;

            public _Request(RequestProcessorThreadPool<REQUEST> pool, REQUEST request) {
                _pool = pool;
                _request = request;
            }

            public void Enqueue(Action work) {
                // Taking the pool lock here and again inside _pool.Enqueue works because Monitor
                // locks are reentrant.
                lock (_pool._lock) {
                    _work.Enqueue(work);

                    // One pool item is queued for each action, but the item that is already
                    // running drains the whole queue. Extra items then find the queue empty or
                    // _inprogress set, and return.
                    _pool.Enqueue(_DoWork);
                }
            }

            private void _DoWork() {
                while (true) {
                    Action w;

                    lock (_pool._lock) {
                        if (_inprogress) break;
                        if (_work.Count == 0) break;

                        w = _work.Dequeue();
                        _inprogress = true;
                    }

                    var orig_sync_cx = SynchronizationContext.Current;
                    // This is the context while w runs, so Post calls made by w come back to this
                    // request. The previous context is restored even if w throws, because that
                    // exception is caught.
                    SynchronizationContext.SetSynchronizationContext(this);

                    try {
                        w();
                    } catch (Exception e) {
                        _pool.OnUnhandledRequestException(_request, e);
                    }

                    SynchronizationContext.SetSynchronizationContext(orig_sync_cx);

                    lock (_pool._lock) {
                        _inprogress = false;
                    }
                }
            }

            public override SynchronizationContext CreateCopy() { return this; }

            public override void Post(SendOrPostCallback d, object state) {
                Enqueue(() => d(state));
            }
            public override void Send(SendOrPostCallback d, object state) {
                throw new InvalidOperationException("send not supported on RequestProcessorThreadPool");
            }
        }
    }
}
