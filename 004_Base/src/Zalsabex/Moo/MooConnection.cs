/*
 * Multiplexes request/response traffic over a message transport, where each message carries a verb
 * and a request id. A reader loop dispatches incoming REQUESTs to the RequestReceived event with a
 * RequestContext for replying, and routes CONTINUE/COMPLETE replies to the callback registered by
 * Request. A writer loop drains a queue filled by Send, waiting on a TaskCompletionSource when the
 * queue is empty. Callbacks and events are posted to the SynchronizationContext captured at
 * construction. Start must be called exactly once before sending. On disconnect, pending callbacks
 * get null and open contexts are notified.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Zalsabex.Moo
{
    // note: this API is not thread-safe. the caller is responsible for thread-synchronization.
    public sealed class MooConnection : IDisposable
    {
        readonly MooTransport _transport;
        /// <summary>
        /// Captured from the constructing thread. When it is null, Post runs callbacks inline on
        /// whichever thread triggers them.
        /// </summary>
        readonly SynchronizationContext _cx;

        bool _isinitialized;
        bool _isdisconnected;
        bool _isdisposed;

        /// <summary>
        /// Incremented under `_lock`, so ids are "1", "2", … in request order and unique per
        /// connection.
        /// </summary>
        long _ridgen;

        // state related to connection lifecycle. must be synchronized.
        readonly object                                 _lock = new object();
        readonly Dictionary<string, MooMessageDelegate> _outstanding = new Dictionary<string, MooMessageDelegate>(); // waiting on/waiting to respond to
        readonly HashSet<RequestContext>                _cxs = new HashSet<RequestContext>(); // for cleanup on disconnect

        // state related to asynchronous write. must be synchronized.
        readonly Queue<MooMessage>                _write_q = new Queue<MooMessage>();
        /// <summary>
        /// Non-null only while the writer is parked on an empty queue. Send completes it to wake
        /// the writer.
        /// </summary>
        TaskCompletionSource<bool>                _write_tcs;

        public MooConnection(MooTransport transport)
        {
            _cx = SynchronizationContext.Current;
            _transport = transport;
        }

        public DateTime LastActive => _transport.LastActive;

        void Post(Action a)
        {
            if (_cx == null) 
                a.Invoke();
            else
                _cx.Post(delegate { a.Invoke(); }, null);
        }

        /// <summary>
        /// A second call throws, so the reader and writer loops run once each.
        /// </summary>
        public void Start()
        {
            if (_isinitialized)
                throw new InvalidOperationException();
            _isinitialized = true;

            _Reader();
            _Writer();
        }

        async void _Reader()
        {
            try
            {
                while (true)
                {
                    var m = await _transport.ReceiveMessageAsync();
                    // A null message means the transport saw a close, which is reported as a clean
                    // shutdown.
                    if (m == null)
                    {
                        OnDisconnected(new MooDisconnectReason { IsCleanShutdown = true });
                        break;
                    }

                    switch (m.Verb)
                    {
                        case "REQUEST":
                            // The context is tracked in `_cxs` until Complete, so a disconnect can
                            // notify handlers of unfinished incoming requests.
                            var cx = new RequestContext(this, m.RequestId);
                            lock (_lock) _cxs.Add(cx);
                            OnRequestReceived(cx, m);
                            break;

                        case "CONTINUE":
                            HandleResponse(m, false);
                            break;

                        case "COMPLETE":
                            HandleResponse(m, true);
                            break;

                        default:
                            // This and the unknown-id exception from HandleResponse fall into the
                            // catch below and disconnect the connection with that exception.
                            throw new MooProtocolViolationException("invalid verb: '" + m.Verb + "'");
                    }
                }
            }
            catch (Exception ex)
            {
                OnDisconnected(new MooDisconnectReason { Exception = ex });
            }
        }

        /// <summary>
        /// CONTINUE keeps the callback registered for further replies, while COMPLETE removes it so
        /// later replies with that id are protocol violations.
        /// </summary>
        void HandleResponse(MooMessage m, bool rem)
        {
            MooMessageDelegate cb;

            lock (_lock)
            {
                if (!_outstanding.TryGetValue(m.RequestId, out cb))
                    throw new MooProtocolViolationException(string.Format("received response for non-outstanding request id '{0}'", m.RequestId));
                if (rem) _outstanding.Remove(m.RequestId);
            }

            // The callback is invoked outside `_lock`, through the captured context.
            Post(delegate { cb(m); });
        }

        /// <summary>
        /// Throws unless Start ran and the connection is still live. Messages are only queued here,
        /// and the writer loop sends them in order.
        /// </summary>
        void Send(MooMessage msg)
        {
            lock (_lock)
            {
                if (!_isinitialized) throw new InvalidOperationException("attempted to send when not initialized");
                if (_isdisposed || _isdisconnected) throw new InvalidOperationException("attempted to send when disconnected");

                _write_q.Enqueue(msg);
                // Clearing the field before SetResult means the writer creates a fresh source the
                // next time it finds the queue empty.
                if (_write_tcs != null)
                {
                    var x = _write_tcs;
                    _write_tcs = null;
                    x.SetResult(true);
                }
            }
        }

        async void _Writer()
        {
            try
            {
                while (true)
                {
                    MooMessage msg = null;
                    TaskCompletionSource<bool> tcs = null;
                    lock (_lock)
                    {
                        if (_isdisposed || _isdisconnected)
                            break;
                        // An empty queue parks the writer on a new source. A non-empty one hands
                        // over exactly one message per pass.
                        if (_write_q.Count == 0)
                            tcs = _write_tcs = new TaskCompletionSource<bool>();
                        else
                            msg = _write_q.Dequeue();
                    }

                    if (msg != null)
                    {
                        await _transport.SendMessageAsync(msg);
                    }
                    else
                    {
                        // Woken by Send, after which the loop re-checks the disposed and
                        // disconnected flags and the queue.
                        await tcs.Task;
                        tcs = null;
                    }
                }
            }
            catch (Exception ex)
            {
                OnDisconnected(new MooDisconnectReason { Exception = ex });
            }
        }

        public void Request(MooMessage request, MooMessageDelegate cb_response)
        {
            string id;
            lock (_lock)
            {
                id = (++_ridgen).ToString();
                request.Verb = "REQUEST";
                request.RequestId = id;
                // The callback is registered before Send, so a fast reply always finds its id
                // outstanding.
                _outstanding[id] = cb_response;
            }

            Send(request);
        }

        public event MooRequestDelegate RequestReceived;
        void OnRequestReceived(MooRequestContext cx, MooMessage req)
        {
            Post(delegate { RequestReceived?.Invoke(cx, req); });
        }

        public event MooDisconnectedDelegate Disconnected;
        /// <summary>
        /// Runs at most once, whether triggered by the reader, the writer or Dispose. Later calls
        /// return at the flag check.
        /// </summary>
        void OnDisconnected(MooDisconnectReason reason)
        {
            lock (_lock)
            {
                if (_isdisconnected) return;
                _isdisconnected = true;

                // notify of disconnection on all outstanding contexts
                foreach (var cx in _cxs)
                {
                    cx.OnDisconnected(reason);
                }

                // notify of disconnection on all outstanding requests
                foreach (var cb in _outstanding.Values)
                {
                    // Each pending request callback receives null as its disconnect signal, and
                    // the table is emptied.
                    Post(delegate { cb(null); });
                }
                _outstanding.Clear();

                // notify the connection itself
                Post(delegate { Disconnected?.Invoke(reason); });
            }
        }

        /// <summary>
        /// Marks disposed first so Send rejects further messages, reports a clean disconnect, then
        /// disposes the transport.
        /// </summary>
        public void Dispose()
        {
            lock (_lock)
            {
                if (_isdisposed)
                    return;
                _isdisposed = true;

                // semantically equivalent to "socket close".
                OnDisconnected(new MooDisconnectReason { IsCleanShutdown = true });
                _transport.Dispose();
            }
        }

        class RequestContext : MooRequestContext
        {
            readonly MooConnection _conn;
            readonly string _requestid;

            public RequestContext(MooConnection conn, string requestid)
            {
                _conn = conn;
                _requestid = requestid;
            }

            public void Continue(MooMessage msg)
            {
                msg.Verb = "CONTINUE";
                msg.RequestId = _requestid;
                _conn.Send(msg);
            }

            /// <summary>
            /// After Complete the context leaves `_cxs`, so a later disconnect no longer notifies
            /// its Disconnected handlers.
            /// </summary>
            public void Complete(MooMessage msg)
            {
                msg.Verb = "COMPLETE";
                msg.RequestId = _requestid;
                _conn.Send(msg);

                lock (_conn._lock)
                {
                    _conn._cxs.Remove(this);
                }
            }

            public event MooDisconnectedDelegate Disconnected;

            internal void OnDisconnected(MooDisconnectReason reason)
            {
                _conn.Post(delegate
                {
                    Disconnected?.Invoke(reason);
                });
            }
        }
    }
}
