/*
 * Runs a framed request/response protocol over one TCP connection, carrying JSON requests and
 * possibly multi-part responses. Each frame is an 8-byte big-endian header (total length including
 * the header, then the message type) plus a body; requests carry a 4-byte request id, and
 * responses add a flag byte whose low bit marks the final part. Socket callbacks parse frames
 * under lock L and route responses by id to registered callbacks, which run on the CallingThread
 * captured at construction, as do StateChanged events. A keepalive timer sends frames every 2 s
 * and drops the connection after 10 s without incoming data, and _connectseq ties timers to one
 * connection.
 */
using System;
using System.Net.Sockets;
using System.Net;
using System.IO;
using System.Text;
using System.Threading;
using System.Collections.Generic;
using Base;
using Eldelin.JSONExtensions;

namespace Eldelin
{
    public class RnetJsonClient : IDisposable
    {
        public delegate void JsonResponseCallback(object jobj, bool isfinal);

        public enum State
        {
            Connecting,
            Connected,
            ConnectionFailed,
            Disconnected,
        }

        /// <summary>
        /// Thread captured at construction; StateChanged handlers and response callbacks are posted
        /// to it instead of running on socket callback threads.
        /// </summary>
        readonly CallingThread _cx;
        readonly TcpClient _client;
        readonly string _host;
        readonly int _port;

        /// <summary>
        /// Debug-level lines are written only when the rnettrace command-line option is present;
        /// trace and warning lines are always written.
        /// </summary>
        static bool _debug = EldelinCommandLine.Get("rnettrace") != null;

        public event Action<RnetJsonClient, State> StateChanged;

        /// <summary>
        /// Guards the state, the read and write positions and buffers, the pending request table
        /// and the disposed flag across the owning thread and socket callback threads.
        /// </summary>
        readonly protected object L = new object();

        bool _isdisposed = false;
        protected bool IsDisposed { get { return _isdisposed; } }

        protected Socket Socket { get { return _client.Client; } }

        State _clientstate = State.Disconnected;

        protected virtual string LogName { get { return "rnet/RnetJsonClient"; } }

        void WriteDebug(string s)
        {
            if (_debug)
                Log.WriteDebug("[" + LogName + "] " + s);
        }

        void WriteDebug(string s, params object[] args)
        {
            if (_debug)
                Log.WriteDebug("[" + LogName + "] " + string.Format(s, args));
        }

        void WriteTrace(string s)
        {
            Log.WriteTrace("[" + LogName + "] " + s);
        }

        void WriteTrace(string s, params object[] args)
        {
            Log.WriteTrace("[" + LogName + "] " + string.Format(s, args));
        }

        void WriteWarning(string s)
        {
            Log.WriteWarning("[" + LogName + "] " + s);
        }

        void WriteWarning(string s, params object[] args)
        {
            Log.WriteWarning("[" + LogName + "] " + string.Format(s, args));
        }

        void _ChangeState(State state)
        {
            lock (L)
            {
                // Repeated transitions to the same state are dropped, so StateChanged fires only
                // on a real change; the event is posted after the lock is released.
                if (_clientstate == state) return;
                _clientstate = state;
            }

            _cx.Post(() =>
            {
                if (StateChanged != null)
                    StateChanged(this, state);
            });
        }

        /// <summary>
        /// Sends an empty KEEPALIVE frame, then checks idle time: if _last_read_time is more than
        /// 10,000 ms old, the connection is dropped through OnDisconnected.
        /// </summary>
        void _SendKeepalive()
        {
            SendMessage(KEEPALIVE, new byte[0]);

            if (DateTime.UtcNow - _last_read_time > TimeSpan.FromMilliseconds(DEFAULT_KEEPALIVE_TIMEOUT))
            {
                WriteTrace("no data received for >{0}ms. Killing connection.", DEFAULT_KEEPALIVE_TIMEOUT);
                OnDisconnected();
            }
        }

        void _BeginKeepalive(int connectseq)
        {
            _cx.Post(() =>
            {
                // Body is the keepalive interval then the timeout as big-endian 32-bit ints: 2000
                // ms encodes as 00 00 07 D0 and 10000 ms as 00 00 27 10.
                var body = new byte[]
                {
                    (byte) (DEFAULT_KEEPALIVE >> 24),
                    (byte) (DEFAULT_KEEPALIVE >> 16),
                    (byte) (DEFAULT_KEEPALIVE >> 8),
                    unchecked((byte) (DEFAULT_KEEPALIVE >> 0)),

                    (byte) (DEFAULT_KEEPALIVE_TIMEOUT >> 24),
                    (byte) (DEFAULT_KEEPALIVE_TIMEOUT >> 16),
                    (byte) (DEFAULT_KEEPALIVE_TIMEOUT >> 8),
                    unchecked((byte) (DEFAULT_KEEPALIVE_TIMEOUT >> 0)),
                };

                SendMessage(BEGIN_KEEPALIVE, body);

                // One keepalive goes out at once, then the periodic timer sends one every
                // DEFAULT_KEEPALIVE ms.
                _SendKeepalive();
                CallingThread.Current.AddPeriodicTimer(DEFAULT_KEEPALIVE, () =>
                    {
                        // A bumped _connectseq (after a disconnect or a new Connect) or disposal
                        // makes the callback return true without sending; otherwise it sends and
                        // returns false.
                        if (_connectseq != connectseq || _isdisposed)
                            return true;
                        _SendKeepalive();
                        return false;
                    });
            });
        }

        /// <summary>
        /// Hook run after the socket is connected and reading; a subclass reports success or
        /// failure through cb_done, and the base version succeeds at once.
        /// </summary>
        protected virtual void Initialize(Action<bool> cb_done)
        {
            cb_done(true);
        }

        /// <summary>
        /// Starts reading and keepalives for a connected socket, then moves to Connected only when
        /// Initialize reports success; a failure reports ConnectionFailed and disposes the client.
        /// </summary>
        public void GotClient(int connectseq)
        {
            _client.Client.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.Debug, 1);

            _BeginRead();
            // Resetting the read time here keeps the first keepalive check from comparing against
            // DateTime.MinValue and dropping the new connection at once.
            _last_read_time = DateTime.UtcNow;
            _BeginKeepalive(connectseq);

            Initialize(ok =>
            {
                if (ok)
                    _ChangeState(State.Connected);
                else
                {
                    OnConnectionFailed();
                    return;
                }
            });
        }

        public RnetJsonClient(IPEndPoint ep)
        {
            _cx = CallingThread.Current;
            _host = ep.Address.ToString();
            _port = ep.Port;
            _client = new TcpClient();
        }

        public RnetJsonClient(string host, int port)
        {
            _cx = CallingThread.Current;
            _host = host;
            _port = port;
            _client = new TcpClient();
        }

        /// <summary>
        /// Wraps an already connected TcpClient; host and port stay unset, and setup runs
        /// immediately with sequence 1, since the field initializer sets _connectseq to 0 before
        /// this body runs.
        /// </summary>
        public RnetJsonClient(TcpClient client)
        {
            _cx = CallingThread.Current;
            _client = client;

            GotClient(++_connectseq);
        }

        int _connectseq = 0;

        /// <summary>
        /// Starts an asynchronous connect, allowed only from the Disconnected state. The optional
        /// timeout and the connect completion race through the once counter, and only the one that
        /// raises it to 1 acts.
        /// </summary>
        public void Connect(int? timeout_ms = null)
        {
            var connectseq = ++this._connectseq;

            if (_clientstate != State.Disconnected)
                throw new InvalidOperationException("Connect called in " + _clientstate + " state");

            _ChangeState(State.Connecting);

            // If we've already lost.. stop connecting.
            int once = 0;

            if (timeout_ms != null)
            {
                CallingThread.Current.AddOneShotTimer(timeout_ms.Value, () =>
                {
                    // If the connect already completed, the timer does nothing; if the timer fires
                    // first, the later connect callback finds once above 1 and only ends the
                    // operation.
                    if (Interlocked.Increment(ref once) != 1)
                        return;

                    OnConnectionFailed();
                });
            }

            try
            {
                _client.BeginConnect(_host, _port, ar =>
                {
                    if (Interlocked.Increment(ref once) != 1)
                    {
                        // EndConnect is still called to finish the asynchronous operation after
                        // the timeout won; any error from it is ignored.
                        try { _client.EndConnect(ar); }
                        catch { }
                        return;
                    }

                    try
                    {
                        _client.EndConnect(ar);

                        GotClient(connectseq);
                    }
                    catch (Exception e)
                    {
                        WriteWarning("failed to connect {0}", e.Message);
                        OnConnectionFailed();
                    }
                }, null);
            }
            catch (Exception e)
            {
                // A synchronous throw from BeginConnect is reported the same way as a failed
                // connect.
                WriteWarning("BeginConnect failed: " + e.Message);
                OnConnectionFailed();
                return;
            }
        }

        /// <summary>
        /// Queues a framed message for sending. Only one buffer is in flight at a time in
        /// _writebuf; later buffers wait in _pending_writes in order until ev_writedone starts the
        /// next. Zero-length writes are ignored.
        /// </summary>
        void _Write(byte[] buf, int len)
        {
            if (len == 0)
                return;

            lock (L)
            {
                if (_isdisposed)
                    return;

                if (_writebuf == null)
                {
                    // The queue can only be non-empty while a write is in flight, since
                    // ev_writedone takes the next buffer before it leaves _writebuf null.
                    if (_pending_writes.Count > 0)
                        throw new InvalidOperationException();

                    _writebuf = buf;
                    _writeoff = 0;
                    _writecount = len;
                    _BeginWrite();
                }
                else _pending_writes.Enqueue(Tuple.Create(buf, len));
            }
        }

        /// <summary>
        /// Callbacks waiting for responses, keyed by request id; an entry stays until its final
        /// response arrives.
        /// </summary>
        readonly Dictionary<int, ResponseCallback> _pending = new Dictionary<int, ResponseCallback>();
        int _ridgen = 0;

        readonly Queue<Tuple<byte[], int>> _pending_writes = new Queue<Tuple<byte[], int>>();

        // We recycle already-used IDs to keep the set small. Provided there aren't dozens
        // of requests outstanding (and how could there be, we only have one thread!) this
        // is worth it just to avoid a lot of allocations and probably amortized work.
        readonly Queue<int> _freerids = new Queue<int>();

        /// <summary>
        /// Reuses freed ids before making new ones: the first three requests get 1, 2 and 3, and if
        /// id 2 then gets its final response, the next request gets 2 again.
        /// </summary>
        int _GetRequestId()
        {
            lock (L)
            {
                return _freerids.Count != 0
                    ? _freerids.Dequeue()
                    : ++_ridgen;
            }
        }

        /// <summary>
        /// Wraps a ResultCallback so a JSON response's status string becomes a Result, with the
        /// optional message added for non-success statuses; parse errors are logged and the
        /// callback is not called.
        /// </summary>
        JsonResponseCallback _TranslateResponse(ResultCallback cb_result)
        {
            return (jobj, isf) =>
            {
                try
                {
                    var status = jobj.GetString("status");
                    if (status == Status.Success)
                        cb_result(new Result(Status.Success));
                    else
                        cb_result(new Result(status, jobj.GetOptString("message")));
                }
                catch (Exception e) { Log.WriteException("While parsing RNET/JSON response", e); }
            };
        }

        /// <summary>
        /// Encodes req_jobj as UTF-8 JSON and sends it. With a callback, each response part is
        /// decoded from UTF-8 JSON before cb_response runs; with none, the request goes out with id
        /// -1 and no reply is tracked. quiet suppresses the SENT and GOT trace lines.
        /// </summary>
        public void SendRequest(object req_jobj, JsonResponseCallback cb_response = null, bool quiet = false)
        {
            var req = JSON.JsonEncode(req_jobj);

            if (cb_response == null)
                SendRequest(Encoding.UTF8.GetBytes(req), null, quiet);
            else
                SendRequest(Encoding.UTF8.GetBytes(req),
                    (body, len, isfinal) =>
                    {
                        string str = null;
                        object jobj;
                        try
                        {
                            str = Encoding.UTF8.GetString(body, 0, len);
                            if (!quiet)
                            {
                                if (isfinal)
                                    WriteTrace("GOT {0}", str);
                                else
                                    WriteTrace("GOT NONFINAL {0}", str);
                            }
                            // A part that fails to decode is logged, as a hex dump when not even
                            // the text could be produced, and the whole connection is dropped
                            // instead of passing the part on.
                            jobj = JSON.JsonDecode(str);
                        }
                        catch (Exception e)
                        {
                            WriteWarning("================================================================================");
                            WriteWarning("Error parsing JSON: " + e);
                            if (str == null)
                                str = Utils.ToXxd(body, 0, len);
                            WriteWarning("================================================================================\n{0}", str);
                            WriteWarning("================================================================================");
                            OnDisconnected();
                            return;
                        }

                        cb_response(jobj, isfinal);
                    }, quiet);

            if (!quiet)
                WriteTrace("SENT {0}", req);
        }

        void SendRequest(byte[] request_body,
                                ResponseCallback callback = null,
                                bool quiet = false)
        {
            SendRequest(request_body, 0, request_body.Length, callback, quiet);
        }

        /// <summary>
        /// Builds a REQUEST body of a 4-byte big-endian request id followed by the payload. Returns
        /// silently after disposal but throws when not Connected, so callers must wait for the
        /// Connected state.
        /// </summary>
        void SendRequest(byte[] request_body, int request_body_off, int request_body_len,
                                ResponseCallback callback = null,
                                bool quiet = false)
        {
            lock (L)
            {
                if (_isdisposed)
                    return;

                if (_clientstate != State.Connected)
                    throw new InvalidOperationException("attempted to SendRequest when not connected");

                // -1 (FF FF FF FF on the wire) marks a request that expects no reply; with a
                // callback, id 5 is written as 00 00 00 05.
                int rid = -1;
                if (callback != null)
                {
                    // Because there was a callback we expect a reply,
                    // therefore we need to give it a unique ID.
                    rid = _GetRequestId();
                    // The callback is registered while L is held, before the frame is queued, and
                    // response handling also takes L, so a fast reply finds it.
                    _pending[rid] = callback;
                }

                var rmsg = new byte[4 + request_body_len];
                rmsg[0] = (byte)(rid >> 24);
                rmsg[1] = (byte)(rid >> 16);
                rmsg[2] = (byte)(rid >> 8);
                rmsg[3] = (byte)(rid);
                Buffer.BlockCopy(request_body, request_body_off, rmsg, 4, request_body_len);

                SendMessage(REQUEST, rmsg);
            }
        }

        // Just enough of a buffer to keep the socket always busy reading while we parse and process.
        readonly byte[] _readbuf = new byte[32768];
        /// <summary>
        /// _readoff and _readcount mark the received bytes in _readbuf that are not yet parsed.
        /// </summary>
        int _readoff = 0;
        int _readcount = 0;

        // Just enough of a buffer to keep write congestion from stalling us
        int _writeoff;
        /// <summary>
        /// _writebuf is the frame being sent; _writeoff is how far it has gone and _writecount how
        /// many bytes are left.
        /// </summary>
        int _writecount;
        byte[] _writebuf = null;

        /// <summary>
        /// Upper bound on a frame's length field, header included; a larger value is a protocol
        /// violation.
        /// </summary>
        const int MAX_MESSAGE_LEN = 4194304; // 4MB

        const uint REQUEST = 0x80000001;
        const uint RESPONSE = 0x80000002;
        const uint KEEPALIVE = 0x80000003;
        const uint BEGIN_KEEPALIVE = 0x80000004;
        const uint END_KEEPALIVE = 0x80000005;

        const int HEADER_LENGTH = 8;

        ParseState _readstate = ParseState.ReadingHeader;

        enum ParseState
        {
            ReadingHeader,
            ReadingBody,
        }

        /// <summary>
        /// Bytes of the current header collected so far; a header can arrive split across receives,
        /// so it is gathered one byte at a time.
        /// </summary>
        int _headerfill = 0;
        uint _header_length;
        uint _header_message_type;

        readonly byte[] _headerbuf = new byte[HEADER_LENGTH];

        /// <summary>
        /// Body of the frame being assembled and how many of its bytes have arrived.
        /// </summary>
        byte[] _bodybuf;
        int _bodyfill;

        // LOCK when reading or writing any positional variables
        void _BeginRead()
        {
            // Unparsed bytes are processed before a new receive is issued, and a completed receive
            // parses its data and then calls back here, so receives do not overlap.
            lock (L)
            {
                if (_isdisposed)
                    return;

                var client = _client;
                if (_readcount > 0)
                {
                    ev_client_read();
                    return;
                }

                try
                {
                    client.Client.BeginReceive(_readbuf, 0, _readbuf.Length, SocketFlags.None, ar =>
                    {
                        lock (L)
                        {
                            if (_isdisposed)
                                return;

                            try
                            {
                                _readoff = 0;
                                _readcount = client.Client.EndReceive(ar);
                                // A zero-byte receive means the peer closed the connection.
                                if (_readcount == 0)
                                {
                                    OnDisconnected();
                                    return;
                                }

                                ev_client_read();
                            }
                            catch (IOException) { OnDisconnected(); }
                            catch (SocketException e) { Console.WriteLine(e); OnDisconnected(); }
                            catch (ObjectDisposedException) { OnDisconnected(); }
                            catch (NullReferenceException) { OnDisconnected(); }
                            catch (Exception e)
                            {
                                WriteWarning("error reading connection: {0}", e);
                                OnDisconnected();
                            }
                        }
                    }, null);
                }
                catch (IOException) { OnDisconnected(); }
                catch (SocketException) { OnDisconnected(); }
                catch (ObjectDisposedException) { OnDisconnected(); }
                catch (Exception e)
                {
                    WriteWarning("error reading from connection: {0}", e);
                    OnDisconnected();
                }
            }
        }

        /// <summary>
        /// Sends the rest of _writebuf from _writeoff, repeating after partial sends. For a
        /// 100-byte frame where EndSend reports 60, the offset becomes 60 and the remaining 40
        /// bytes are sent next; once nothing is left, ev_writedone takes the next queued buffer.
        /// </summary>
        void _BeginWrite()
        {
            lock (L)
            {
                if (_isdisposed)
                    return;

                if (_writecount == 0)
                {
                    ev_writedone();
                    return;
                }

                try
                {
                    _client.Client.BeginSend(_writebuf, _writeoff, _writecount, SocketFlags.None, ar =>
                    {
                        lock (L)
                        {
                            if (_isdisposed)
                                return;

                            try
                            {
                                var n = _client.Client.EndSend(ar);
                                // Caps the count so _writecount cannot go negative.
                                if (n > _writecount) n = _writecount;
                                _writeoff += n;
                                _writecount -= n;
                                if (_writecount != 0)
                                    _BeginWrite();
                                else
                                    ev_writedone();
                            }
                            catch (IOException) { OnDisconnected(); }
                            catch (SocketException) { OnDisconnected(); }
                            catch (ObjectDisposedException) { OnDisconnected(); }
                            catch (Exception e)
                            {
                                WriteWarning("error writing to connection", e);
                                OnDisconnected();
                            }
                        }
                    }, null);
                }
                catch (IOException) { OnDisconnected(); }
                catch (SocketException) { OnDisconnected(); }
                catch (ObjectDisposedException) { OnDisconnected(); }
                catch (Exception e)
                {
                    WriteWarning("error writing to connection", e);
                    OnDisconnected();
                }
            }
        }

        /// <summary>
        /// Drops the connection without disposing: the state becomes Disconnected and the socket is
        /// closed.
        /// </summary>
        protected void OnDisconnected()
        {
            try
            {
                _ChangeState(State.Disconnected);
                _client.Close();
                // A keepalive timer will also eventually stop by itself, but
                // we would like to be reconnectable, so we make sure all timers
                // stop here and bump the connectseq.
                ++_connectseq;
            }
            catch (Exception e)
            {
                Log.WriteException("OnDisconnected", e);
            }
        }

        /// <summary>
        /// Unlike OnDisconnected, this also disposes, so after a failed connect the locked send,
        /// read and response paths return early.
        /// </summary>
        protected void OnConnectionFailed()
        {
            try
            {
                _ChangeState(State.ConnectionFailed);
                Dispose();
            }
            catch (Exception e)
            {
                Log.WriteException("OnConnectionFailed", e);
            }
        }

        /// <summary>
        /// Called when a frame breaks the framing rules: logs the cause, reports ConnectionFailed
        /// and disposes the client.
        /// </summary>
        protected void OnProtocolViolation(Exception e = null)
        {
            WriteWarning("protocol violation: {0}", (e == null ? "unknown" : e.ToString()));
            _ChangeState(State.ConnectionFailed);
            Dispose();
        }

        // THREAD: winsock provider
        void ev_writedone()
        {
            // Runs when the current buffer is fully sent; clears it and starts the next queued
            // buffer, if any, so frames go out in the order _Write received them.
            lock (L)
            {
                if (_isdisposed)
                    return;

                _writebuf = null;

                if (_pending_writes.Count > 0)
                {
                    var p = _pending_writes.Dequeue();
                    _writebuf = p.Item1;
                    _writeoff = 0;
                    _writecount = p.Item2;
                    _BeginWrite();
                }
            }
        }

        // LOCK: must be holding L
        protected void OnReadSomething()
        {
            _last_read_time = DateTime.UtcNow;
        }

        // Adjusted every time we read, for keepalive timer
        protected DateTime _last_read_time = DateTime.MinValue;

        // THREAD: winsock provider
        void ev_client_read()
        {
            // Consumes _readbuf while bytes remain: header bytes one at a time, then as many body
            // bytes as the frame still needs. Example: header 00 00 00 0D 80 00 00 02 gives length
            // 13 and type RESPONSE, so a 5-byte body is expected.
            while (_readcount > 0)
            {
                // Any received byte counts as activity for the keepalive timeout, not only
                // KEEPALIVE frames.
                OnReadSomething();

                if (_readstate == ParseState.ReadingHeader)
                {
                    _headerbuf[_headerfill++] = _readbuf[_readoff++];
                    _readcount--;

                    if (_headerfill == HEADER_LENGTH)
                    {
                        _header_length = (uint)_headerbuf[0] << 24 | (uint)_headerbuf[1] << 16 | (uint)_headerbuf[2] << 8 | _headerbuf[3];
                        _header_message_type = (uint)_headerbuf[4] << 24 | (uint)_headerbuf[5] << 16 | (uint)_headerbuf[6] << 8 | _headerbuf[7];

                        // A length below 8 cannot hold even the header, and one above 4194304 is
                        // refused. Returning here also skips the closing _BeginRead, so no more
                        // data is read.
                        if (_header_length < HEADER_LENGTH || _header_length > MAX_MESSAGE_LEN)
                        {
                            OnProtocolViolation(new InvalidDataException(string.Format("message length {0} out of range", _header_length)));
                            return;
                        }

                        _bodybuf = new byte[_header_length - HEADER_LENGTH];
                        _bodyfill = 0;
                        _readstate = ParseState.ReadingBody;
                    }
                }

                // Checked in the same pass as the header, so an 8-byte frame with an empty body is
                // delivered at once with n equal to 0.
                if (_readstate == ParseState.ReadingBody)
                {
                    int body_left = (int)_header_length - HEADER_LENGTH - _bodyfill;
                    int n = Math.Min(_readcount, body_left);

                    if (n > 0)
                    {
                        Buffer.BlockCopy(_readbuf, _readoff, _bodybuf, _bodyfill, n);
                        _bodyfill += n;
                        _readcount -= n;
                        _readoff += n;
                    }

                    if (_bodyfill == _header_length - HEADER_LENGTH)
                    {
                        // The message is handled inside the parse loop while L is held; responses
                        // are only posted to _cx, so their callbacks run later on that thread.
                        OnMessageReceived(_header_message_type, _bodybuf, (int)_header_length - HEADER_LENGTH);
                        _headerfill = 0;
                        _readstate = ParseState.ReadingHeader;
                    }
                }
            }

            // With _readcount now 0, this issues the next receive.
            _BeginRead();
        }

        // THREAD: winsock provider
        void OnMessageReceived(uint message_type, byte[] body, int body_length)
        {
            if (message_type == RESPONSE)
            {
                // A RESPONSE body needs 4 bytes of request id plus 1 flag byte; a 9-byte body
                // leaves a 4-byte payload, and a 5-byte body an empty one.
                if (body_length < 5 || body_length > body.Length)
                {
                    OnProtocolViolation(new InvalidDataException(string.Format("response body length {0} out of range", body_length)));
                    return;
                }

                // Bytes 00 00 00 05 give id 5; the payload after byte 4 is copied into a new
                // array, so the posted callback does not share the frame buffer.
                var requestId = (int)(body[0] << 24 | body[1] << 16 | body[2] << 8 | body[3]);
                var len = body_length - 5;
                var responseBody = new byte[len];
                Buffer.BlockCopy(body, 5, responseBody, 0, len);
                OnResponseReceived(requestId, 1 == (body[4] & 1), responseBody, len);
            }
            else if (message_type == KEEPALIVE)
            {
                // NOP.
                // Receiving any data already refreshes the last read time.
            }
            else WriteWarning("got unknown message type {0}", message_type);
        }

        // THREAD: winsock provider
        void OnResponseReceived(int rid, bool is_final, byte[] body, int len)
        {
            // Posts the part to the registered callback on _cx; a final part also removes the
            // entry and returns the id to _freerids for reuse. Responses with unknown ids are
            // dropped silently.
            lock (L)
            {
                if (_isdisposed)
                    return;

                ResponseCallback cb;
                if (_pending.TryGetValue(rid, out cb))
                {
                    _cx.Post(() => { cb(body, len, is_final); });

                    if (is_final)
                    {
                        _pending.Remove(rid);
                        _freerids.Enqueue(rid);
                    }
                }
            }
        }

        /// <summary>
        /// Prefixes the body with the 8-byte header: for a 4-byte body the length is 12 (00 00 00
        /// 0C), and a KEEPALIVE type is 80 00 00 03.
        /// </summary>
        void SendMessage(uint message_type, byte[] body)
        {
            SendMessage(message_type, body, 0, body.Length);
        }

        void SendMessage(uint message_type, byte[] body, int off, int count)
        {
            var msglen = count + HEADER_LENGTH;
            var msg = new byte[msglen];

            msg[0] = (byte)(msglen >> 24);
            msg[1] = (byte)(msglen >> 16);
            msg[2] = (byte)(msglen >> 8);
            msg[3] = (byte)msglen;

            msg[4] = (byte)(message_type >> 24);
            msg[5] = (byte)(message_type >> 16);
            msg[6] = (byte)(message_type >> 8);
            msg[7] = (byte)(message_type >> 0);

            Buffer.BlockCopy(body, off, msg, HEADER_LENGTH, count);

            _Write(msg, msglen);
        }

        /// <summary>
        /// Subclass hook called once, under L, from Dispose; the base version closes the TCP
        /// client.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            _client.Close();
        }

        /// <summary>
        /// The flag is set before Dispose(bool) runs, so repeated calls do nothing, and the
        /// lock-guarded paths see it and return early.
        /// </summary>
        public void Dispose()
        {
            lock (L)
            {
                if (_isdisposed)
                    return;

                _isdisposed = true;
                Dispose(true);
            }
        }

        protected delegate void ResponseCallback(byte[] response, int len, bool isfinal);

        /// <summary>
        /// Keepalive interval and idle timeout in milliseconds, also sent to the peer in
        /// BEGIN_KEEPALIVE.
        /// </summary>
        const int DEFAULT_KEEPALIVE = 2000;
        const int DEFAULT_KEEPALIVE_TIMEOUT = 10000;
    }
}
