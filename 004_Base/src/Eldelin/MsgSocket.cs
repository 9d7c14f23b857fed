/*
 * Runs a framed message protocol over a TCP socket, where every message is an 8-byte big-endian
 * header (total length including the header, then message type) followed by a body. A connection
 * starts through Init with an accepted socket or through Connect/ConnectAsync, and both paths end
 * in GotClient, which starts the read loop and the overridable Initialize step. Received bytes go
 * through a two-state header/body parser that dispatches requests, responses, keepalive and NOP
 * messages. Outgoing messages go out one buffer at a time, with a queue behind it. Shared state is
 * guarded by L, events and callbacks are posted through the CallingThread captured at
 * construction, and any I/O error or protocol violation marks the socket disconnected and disposes
 * it.
 */
using System;

namespace Eldelin {
	public abstract partial class MsgSocket<REQ, RES, REQCTX> : IDisposable where REQCTX : MsgSocket<REQ, RES, REQCTX>._RequestContext {
		/// <summary>
		/// Captured in the constructor; events, request notifications and response callbacks are
		/// posted here instead of running on socket callback threads.
		/// </summary>
		private readonly CallingThread _cx;

		private System.Net.Sockets.Socket _sock;
		private bool _isdisposed = false;
		private bool _disconnected = false;
		private bool _initialized = false;
		/// <summary>
		/// Last freshly issued request id; it only grows when _freerids is empty.
		/// </summary>
		private int _ridgen = 0;

		/// <summary>
		/// Timeout the peer asked for in a KEEPALIVE message; while it is zero, _CheckKeepAlive
		/// never disconnects.
		/// </summary>
		private int _keepalive_timeout_ms;
		private System.Threading.Timer _keepalive_timer;

		private System.Net.IPEndPoint _localep = null;
		private System.Net.IPEndPoint _remoteep = null;

		/// <summary>
		/// DEFAULT_KEEPALIVE is the NOP period used by KeepAlive; DEFAULT_KEEPALIVE_TIMEOUT is the
		/// timeout it asks the peer to enforce by default.
		/// </summary>
		private const int DEFAULT_KEEPALIVE = 2000;
		private const int DEFAULT_KEEPALIVE_TIMEOUT = 10000;
		/// <summary>
		/// Limit on the header length field, which counts the 8 header bytes too.
		/// </summary>
		private const int MAX_MESSAGE_LEN = 4194304; // 4MB
		
		/// <summary>
		/// _NewRequestContext runs under L once per incoming request; _ConvertRequestMessage runs
		/// later inside the posted NewRequest delegate.
		/// </summary>
		protected abstract REQCTX _NewRequestContext(int rid);
		protected abstract REQ _ConvertRequestMessage(byte[] msg);

		protected bool IsDisposed {
			get {
				return _isdisposed;
			}
		}

		public System.Net.Sockets.Socket Socket {
			get {
				return _sock;
			}
		}

		/// <summary>
		/// Guards socket, write queue, request maps and parser state; Monitor locks are reentrant,
		/// so nested calls under L do not deadlock.
		/// </summary>
		protected readonly object L = new object();
		
		public MsgSocket() {
			_cx = CallingThread.Current;
		}
		
		// must be called when MsgSocket by a listener; for client connections, use Connect
		public void Init(System.Net.Sockets.Socket sock) {
			lock (L) {
				if (sock == null) {
					throw new ArgumentNullException("socket");
				}
				
				// A non-null _sock means Init or Connect already ran, so either second call
				// throws.
				if (_sock != null) {
					throw new InvalidOperationException("can not Init() with socket twice");
				}

				_sock = sock;
				// Endpoints are cached so the properties return values without touching the
				// socket.
				_localep = (System.Net.IPEndPoint) _sock.LocalEndPoint;
				_remoteep = (System.Net.IPEndPoint) _sock.RemoteEndPoint;

				GotClient();
			}
		}
		
		public System.Net.IPEndPoint LocalEndPoint {
			get {
				return _localep;
			}
		}

		public System.Net.IPEndPoint RemoteEndPoint {
			get {
				return _remoteep;
			}
		}

		
		// blocking.
		public void Connect(string host, int port, int? timeout_ms = null) {
			// Task.Wait wraps a timeout or connect failure in an AggregateException.
			ConnectAsync(host, port, timeout_ms).Wait();
		}
		
		public System.Threading.Tasks.Task ConnectAsync(string host, int port, int? timeout_ms = null) {
			var tcs = new System.Threading.Tasks.TaskCompletionSource<bool>();

			lock (L) {
				if (host == null) {
					throw new ArgumentNullException("host");
				}

				if (_sock != null) {
					throw new InvalidOperationException("can not Connect() when already initilized");
				}
				
				// Assigned under L so a concurrent Init or Connect sees the socket and throws;
				// only IPv4 is used.
				_sock = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, 
				                                      System.Net.Sockets.SocketType.Stream,
				                                      System.Net.Sockets.ProtocolType.Tcp);
			}

			// Shared by the timeout timer and the connect callback; whichever increments it to 1
			// first completes the task, and the other does nothing to it.
			int once = 0;

			if (timeout_ms != null) {
				// The timeout only faults the task; the connect keeps running, and its late
				// callback takes the early-return branch.
				CallingThread.Current.AddOneShotTimer(
					timeout_ms.Value, () => {
						if (System.Threading.Interlocked.Increment(ref once) == 1) {
							tcs.SetException(new System.TimeoutException());
						}
					});
			}
				                      
			_sock.BeginConnect(
				host,
				port,
				ar => {
					if (System.Threading.Interlocked.Increment(ref once) != 1) {
						// EndConnect still completes the async operation; its errors are ignored
						// because the task is already faulted.
						try { _sock.EndConnect(ar); } catch { }
						return;
					}
					try {
						_sock.EndConnect(ar);
						lock (L) {
							_localep = (System.Net.IPEndPoint) _sock.LocalEndPoint;
							_remoteep = (System.Net.IPEndPoint) _sock.RemoteEndPoint;
							GotClient();
						}
						tcs.SetResult(true);
					}
					catch (Exception ex) {
						tcs.SetException(ex);
					}
				},
				null
				);

			return tcs.Task;
		}
		
		/// <summary>
		/// Initialized is only raised with true, because _Initialized posts nothing for false.
		/// </summary>
		public event Action<bool> Initialized;
		public event Action Disconnected;
		public event Action<REQCTX, REQ> NewRequest;

		// request info provided internally (probably derived class)
		protected void _SendRequest(byte[] request_body, _ResponseCallback callback = null) {
			_SendRequest(request_body, 0, request_body.Length, callback);
		}
		
		/// <summary>
		/// Sends the timeout as 4 big-endian bytes (10000 gives 00 00 27 10), a NOP right away,
		/// then a NOP every DEFAULT_KEEPALIVE ms; the timer delegate returns true once disposed and
		/// false otherwise.
		/// </summary>
		public void KeepAlive(int timeout_ms = DEFAULT_KEEPALIVE_TIMEOUT) {
			SendMessage(KEEPALIVE, new byte[] { 
					(byte) (timeout_ms >> 24), 
					(byte) (timeout_ms >> 16), 
					(byte) (timeout_ms >> 08),
					(byte) (timeout_ms >> 00) 
				});
			SendMessage(NOP, new byte[0]);

			CallingThread.Current.AddPeriodicTimer(
				DEFAULT_KEEPALIVE,
				delegate {
					if (_isdisposed) return true;
					SendMessage(NOP, new byte[0]);
					return false;
				}
				);
		}

		/// <summary>
		/// _isdisposed is set under L before the socket closes, so socket callbacks that run
		/// afterwards return without touching the socket.
		/// </summary>
		public void Dispose() {
			lock (L) {
				if (_isdisposed) return;

				_isdisposed = true;
				Dispose(true);
			}
		}
		
		protected virtual void Initialize(Action<bool> cb_done) {
			cb_done(true);
		}
		
		/// <summary>
		/// Gets each response body; isfinal is true on the last one, after which the id is
		/// recycled.
		/// </summary>
		public delegate void _ResponseCallback(byte[] response, bool isfinal);
		
		/// <summary>
		/// Only requests sent with a callback get an entry here.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<int, _ResponseCallback> _pending = 
			new System.Collections.Generic.Dictionary<int, _ResponseCallback>();
		/// <summary>
		/// Framed messages, with their lengths, waiting while _writebuf is in flight.
		/// </summary>
		private readonly System.Collections.Generic.Queue<System.Tuple<byte[], int>> _pending_writes = 
			new System.Collections.Generic.Queue<System.Tuple<byte[], int>>();
		/// <summary>
		/// Ids whose final response arrived, reused in FIFO order.
		/// </summary>
		private readonly System.Collections.Generic.Queue<int> _freerids =
			new System.Collections.Generic.Queue<int>();

		/// <summary>
		/// Acts only on a change of state; on disconnect it swaps in an empty request map and posts
		/// OnDisconnected for every open incoming request, then posts the Disconnected event.
		/// </summary>
		private void _Disconnected(bool value) {
			if (_disconnected == value) return;
			_disconnected = value;

			if (value) {
				lock (L) {
					var x = _requests_in_progress;
					_requests_in_progress = new System.Collections.Generic.Dictionary<int, REQCTX>();
					foreach (var reqctx in x.Values) {
						_cx.Post(reqctx.OnDisconnected);
					}
				}
				_cx.Post(delegate {
					if (Disconnected != null) Disconnected();
				});
			}
		}

		private void _Initialized(bool value) {
			if (_initialized == value) return;
			_initialized = value;

			if (value) {
				_cx.Post(delegate {
					if (Initialized != null) Initialized(value);
				});

			}
		}

		
		/// <summary>
		/// Runs under L from Init or the connect callback.
		/// </summary>
		private void GotClient() {
			_sock.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Tcp,
			    System.Net.Sockets.SocketOptionName.Debug, 1);
			
			// Seeds the keepalive clock so elapsed time counts from connection start until the
			// first byte is read.
			_last_read_time = System.DateTime.UtcNow;
			
			// Reading starts before Initialize, so messages exchanged during a derived handshake
			// can arrive.
			_BeginRead();

			Initialize(
				delegate(bool ok) {
					_Initialized(ok);
				});
		}
		
		// can be called: OnRequestReceived on the owner thread
		// can be called: respond on any thread
		
		private void _Write(byte[] buf, int len) {
			// Empty writes are ignored.
			if (len == 0) return;

			lock (L) {
				if (_isdisposed) return;
				
				// A null _writebuf means no send is in flight, and ev_writedone drains the queue
				// before leaving it null, so a non-empty queue here breaks that rule.
				if (_writebuf == null) {
					// start a new write
					if (_pending_writes.Count > 0) {
						throw new InvalidOperationException();
					}

					_writebuf = buf;
					_writeoff = 0;
					_writecount = len;
					_BeginWrite();
				}
				else {
					// add to queue
					_pending_writes.Enqueue(System.Tuple.Create(buf, len));
				}
			}
		}
		
		/// <summary>
		/// Example: ids 1, 2 and 3 are issued and 2 gets its final response, so the next request
		/// gets 2 and the one after that gets 4.
		/// </summary>
		private int _GetRequestId() {
			lock (L) {
				int r;
				
				if (_freerids.Count != 0) {
					r = _freerids.Dequeue();
				}
				else {
					r = ++_ridgen;
				}

				return r;
			}
		}
		
		private void _SendRequest(byte[] request_body, int request_body_off, int request_body_len, _ResponseCallback callback = null) {
			lock (L) {
				if (_isdisposed) return;
				
				// Without a callback the id stays -1 and no entry is made, so any reply is logged
				// as not pending and dropped.
				int rid = -1;
				
				if (callback != null) {
					rid = _GetRequestId();
					_pending[rid] = callback;
				}

				// Body layout: 4-byte big-endian id followed by the request bytes; id 258 becomes
				// 00 00 01 02.
				var msg = new byte[4 + request_body_len];
				msg[0] = (byte) (rid >> 24);
				msg[1] = (byte) (rid >> 16);
				msg[2] = (byte) (rid >> 8);
				msg[3] = (byte) (rid);
				System.Buffer.BlockCopy(request_body, request_body_off, msg, 4, request_body_len);
				
				SendMessage(REQUEST, msg);
			}
		}
		
		private enum ParseState {
			ReadingHeader,
			ReadingBody
		}
		
		/// <summary>
		/// All four types set the high bit plus a small code, so REQUEST is 0x80000001 and
		/// KEEPALIVE is 0x80000004.
		/// </summary>
		private const uint REQUEST   = ((uint) (
			(1u << 31) |
			(1u <<  0)));

		private const uint RESPONSE  = ((uint) (
			(1u << 31) |
			(2u <<  0)));

		private const uint NOP       = ((uint) (
			(1u << 31) |
			(3u <<  0)));

		private const uint KEEPALIVE = ((uint) (
			(1u << 31) |
			(4u <<  0)));
		
		/// <summary>
		/// _readoff and _readcount mark the part of this buffer not yet parsed.
		/// </summary>
		private byte[] _readbuf = new byte[8192*4];
		
		private int _readoff;
		private int _readcount;
		
		/// <summary>
		/// _writeoff and _writecount mark the unsent part of _writebuf.
		/// </summary>
		private int _writeoff;
		private int _writecount;
		private byte[] _writebuf;
		
		private ParseState _readstate;
		
		/// <summary>
		/// Filled one byte at a time, so a header split across receives is still assembled.
		/// </summary>
		private byte[] _headerbuf = new byte[8];
		private int _headerfill;
		
		private uint _header_length;
		private uint _header_message_type;
		
		private byte[] _bodybuf;
		private int _bodyfill;
		
		/// <summary>
		/// Refreshed for every parsed chunk; _CheckKeepAlive measures idle time from it.
		/// </summary>
		private System.DateTime _last_read_time;
		
		/// <summary>
		/// Called under L from GotClient and at the end of ev_client_read, so each parsed buffer
		/// schedules the next receive.
		/// </summary>
		private void _BeginRead() {
			lock (L) {
				if (_isdisposed) return;
				
				if (_readcount > 0) {
					// junk was left over from last read; process immediately
					ev_client_read();
					return;
				}
				
				try {
					_sock.BeginReceive(
						_readbuf, 0, _readbuf.Length,
						System.Net.Sockets.SocketFlags.None,
						delegate(IAsyncResult ar) {
							lock (L) {
								if (_isdisposed) return;
								
								try {
									// Each receive fills the buffer from index 0.
									_readoff = 0;
									_readcount = _sock.EndReceive(ar);
									
									// A zero-byte receive means the peer shut the connection down.
									if (_readcount == 0) {
										// fin onto our socket: we've hung up on them
										OnDisconnected();
										return;
									}
									
									ev_client_read();
								}
								catch (System.IO.IOException) {
									OnDisconnected();
								}
								catch (System.Net.Sockets.SocketException) {
									OnDisconnected();
								}
								catch (ObjectDisposedException) {
									OnDisconnected();
								}
								catch (NullReferenceException) {
									// can be thrown from EndReceive if we are shutting down
									OnDisconnected();
								}
								catch (Exception ex) {
									Base.Log.WriteWarning("error reading connection: {0}", ex);
									OnDisconnected();
								}
							}
						},
						null);
				}
				catch (System.IO.IOException) {
					OnDisconnected();
				}
				catch (System.Net.Sockets.SocketException) {
					OnDisconnected();
				}
				catch (ObjectDisposedException) {
					OnDisconnected();
				}
				catch (Exception ex) {
					Base.Log.WriteWarning("error reading from connection: {0}", ex);
					OnDisconnected();
				}
			}
		}
		
		/// <summary>
		/// Used by request contexts; the response body is id, final flag, then payload.
		/// </summary>
		internal void Respond(int rid, byte[] response_body, bool isfinal) {
			lock (L) {
				if (_isdisposed) return;
				
				// rid, isfinal, message
				var msg = new byte[4 + 1 + response_body.Length];
				msg[0] = (byte) (rid >> 24);
				msg[1] = (byte) (rid >> 16);
				msg[2] = (byte) (rid >> 8);
				msg[3] = (byte) (rid);
				msg[4] = isfinal ? (byte) 1 : (byte) 0;
				System.Buffer.BlockCopy(response_body, 0, msg, 5, response_body.Length);
				SendMessage(RESPONSE, msg);
				
				// After the final response the request is forgotten, but its id can still arrive
				// again from the peer as a new request.
				if (isfinal) {
					_requests_in_progress.Remove(rid);
				}
			}
		}
		
		/// <summary>
		/// Sends the unsent part of _writebuf and repeats after partial sends; with 100 bytes and
		/// 60 sent, _writeoff becomes 60 and 40 bytes are sent next.
		/// </summary>
		private void _BeginWrite() {
			lock (L) {
				if (_isdisposed) return;
				
				if (_writecount == 0) {
					ev_writedone();
					return;
				}
				
				try {
					_sock.BeginSend(
						_writebuf, _writeoff, _writecount,
						System.Net.Sockets.SocketFlags.None,
						delegate(IAsyncResult ar) {
							lock (L) {
								if (_isdisposed) return;
							
								try {
									var r = _sock.EndSend(ar);
									
									// The count subtracted from _writecount never exceeds what was
									// left to send.
									if (r > _writecount) r = _writecount;

									_writeoff += r;
									_writecount -= r;

									if (_writecount != 0) {
										_BeginWrite();
									}
									else {
										ev_writedone();
									}
								}
								catch (System.IO.IOException) {
									// expected when socket closed on another thread
									OnDisconnected();
								}
								catch (System.Net.Sockets.SocketException) {
									// expected when socket closed on another thread
									OnDisconnected();
								}
								catch (ObjectDisposedException) {
									// expected when socket closed locally
									OnDisconnected();
								}
								catch (Exception ex) {
									Base.Log.WriteWarning("error writing to connection", ex);
									OnDisconnected();
								}
							}
						},
						null);
				}
				catch (System.IO.IOException) {
					// expected when socket closed on another thread
					OnDisconnected();
				}
				catch (System.Net.Sockets.SocketException) {
					// expected when socket closed on another thread
					OnDisconnected();
				}
				catch (ObjectDisposedException) {
					// expected when socket closed locally
					OnDisconnected();
				}
				catch (Exception ex) {
					Base.Log.WriteWarning("error writing to connection", ex);
					OnDisconnected();
				}
			}
		}
		
		/// <summary>
		/// Teardown errors are logged so they never escape into a socket callback.
		/// </summary>
		protected void OnDisconnected() {
			try {
				_Disconnected(true);
				Dispose();
			}
			catch (Exception ex) {
				Base.Log.WriteException("OnDisconnected", ex);
			}
		}
		
		/// <summary>
		/// Unlike OnDisconnected, teardown here is not wrapped in a try block.
		/// </summary>
		protected void OnProtocolViolation(Exception e = null) {
			Base.Log.WriteWarning("protocol violation: {0}", e == null ? "unknown" : e.ToString());
			_Disconnected(true);
			Dispose();
		}
		
		/// <summary>
		/// Taking the queue head only after the current buffer has gone out keeps messages in send
		/// order.
		/// </summary>
		private void ev_writedone() {
			lock (L) {
				if (_isdisposed) return;
				
				// called after the last thing written has been written
				_writebuf = null;
				
				if (_pending_writes.Count > 0) {
					var t = _pending_writes.Dequeue();

					_writebuf = t.Item1;
					_writeoff = 0;
					_writecount = t.Item2;
					_BeginWrite();
				}
			}
		}
		
		/// <summary>
		/// Runs under L. Header bytes are copied one at a time and body bytes in bulk; a header 00
		/// 00 00 0C 80 00 00 03 means length 12, type NOP, 4-byte body.
		/// </summary>
		private void ev_client_read() {
			while (_readcount > 0) {
				_last_read_time = System.DateTime.UtcNow;

				if (_readstate == ParseState.ReadingHeader) {
					_headerbuf[_headerfill++] = _readbuf[_readoff++];
					_readcount -= 1;
					
					if (_headerfill == 8) {
						// got a complete header!
						_header_length =
							((uint) _headerbuf[0] << 24) |
							((uint) _headerbuf[1] << 16) |
							((uint) _headerbuf[2] <<  8) |
							((uint) _headerbuf[3] <<  0);
						_header_message_type =
							((uint) _headerbuf[4] << 24) |
							((uint) _headerbuf[5] << 16) |
							((uint) _headerbuf[6] <<  8) |
							((uint) _headerbuf[7] <<  0);
						// Lengths below 8 would give a negative body size.
						if (_header_length < 8 || _header_length > MAX_MESSAGE_LEN) {
							OnProtocolViolation(new System.IO.InvalidDataException(string.Format("message length {0} out of range", _header_length)));
							return;
						}
						_bodybuf = new byte[_header_length - 8];
						_bodyfill = 0;
						_readstate = ParseState.ReadingBody;
					}
				}
				
				// Checked in the same iteration, so a header with length 8 dispatches its empty
				// body at once without needing more bytes.
				if (_readstate == ParseState.ReadingBody) {
					var leftinbody = (int) (_header_length - 8) - _bodyfill;
					var takefrombuf = System.Math.Min(_readcount, leftinbody);
					
					if (takefrombuf > 0) {
						System.Buffer.BlockCopy(_readbuf, _readoff, _bodybuf, _bodyfill, takefrombuf);
						
						_bodyfill += takefrombuf;
						_readcount -= takefrombuf;
						_readoff += takefrombuf;
					}
				
					if (_bodyfill == (int) (_header_length - 8)) {
						// got a complete body
						OnMessageReceived(_header_message_type, _bodybuf, (int) _header_length - 8);

						// Resetting _headerfill lets the next message's header start at index 0.
						_headerfill = 0;
						_readstate = ParseState.ReadingHeader;
					}
				}
			}
			
			// done processing read
			_BeginRead();
		}

		private void OnMessageReceived(uint message_type, byte[] body, int body_length) {
			switch (message_type) {
				case REQUEST: {
					// Ids are read as big-endian signed ints, matching how they are written.
					var rid = (body[0] << 24) | (body[1] << 16) | (body[2] << 8) | (body[3] << 0);
					var request_length = body_length - 4;

					var request = new byte[request_length];
					System.Buffer.BlockCopy(body, 4, request, 0, request_length);

					OnRequestReceived(rid, request);
				}
				break;

				case RESPONSE: {
					var rid = (body[0] << 24) | (body[1] << 16) | (body[2] << 8) | (body[3] << 0);
					// The response body skips 4 id bytes and the flag byte.
					var response_length = body_length - 5;

					var response = new byte[response_length];
					System.Buffer.BlockCopy(body, 5, response, 0, response_length);

					// Only the low bit of the flag byte is tested.
					OnResponseReceived(rid, 1 == (body[4] & 1), response);
				}
				break;

				case KEEPALIVE: {
					lock (L) {
						_keepalive_timeout_ms = 
							(body[0] << 24) |
							(body[1] << 16) |
							(body[2] <<  8) |
							(body[3] <<  0);
						// Restarts the timeout check with the new value.
						_CheckKeepAlive();
					}
					break;
				}
				
				case NOP: {
					break;
				}

				default: {
					// Unknown types are logged and skipped; the connection stays open.
					Base.Log.WriteWarning("got unknown message type {0}", message_type);
					break;
				}
			}
		}
		
		/// <summary>
		/// Drops any pending timer, then disconnects if idle time has reached the timeout or
		/// schedules a one-shot check for the rest; with 10000 ms and 3000 idle, the next check
		/// comes in 7000 ms and measures again from the latest read.
		/// </summary>
		private void _CheckKeepAlive() {
			lock (L) {
				if (_keepalive_timer != null) {
					_keepalive_timer.Dispose();
					_keepalive_timer = null;
				}
				
				int target_elapsed = (int) (System.DateTime.UtcNow - _last_read_time).TotalMilliseconds;
				
				if (_keepalive_timeout_ms > 0) {
					if (target_elapsed >= _keepalive_timeout_ms) {
						// uh oh! take our ball and go home
						_Disconnected(true);
						Dispose();
					}
					else {
						// don't time them out for a while
						int next_check_ms = _keepalive_timeout_ms - target_elapsed;
						
						_keepalive_timer = new System.Threading.Timer(
							_ => {
								_keepalive_timer.Dispose();
								_keepalive_timer = null;
								_CheckKeepAlive();
							},
							null, next_check_ms, -1);
					}
				}
			}
		}
		
		/// <summary>
		/// Incoming requests without a final response yet, keyed by the peer's id; replaced
		/// wholesale on disconnect.
		/// </summary>
		private System.Collections.Generic.Dictionary<int, REQCTX> _requests_in_progress = 
			new System.Collections.Generic.Dictionary<int, REQCTX>();
		
		/// <summary>
		/// The context is stored under L, but message conversion and the NewRequest handler run
		/// later on _cx.
		/// </summary>
		protected virtual void OnRequestReceived(int rid, byte[] msg) {
			lock (L) {
				if (_isdisposed) return;

				REQCTX request_cx;
				
				request_cx = _NewRequestContext(rid);
				_requests_in_progress[rid] = request_cx;
				
				_cx.Post(
					delegate {
						var receiver = NewRequest;
						if (receiver != null) receiver(request_cx, _ConvertRequestMessage(msg));
					});
			}
		}

		/// <summary>
		/// Non-final responses keep the entry; a final one frees the id for reuse even before its
		/// posted callback runs.
		/// </summary>
		private void OnResponseReceived(int rid, bool is_final, byte[] body) {
			lock (L) {
				if (_isdisposed) return;
				
				_ResponseCallback cb;

				if (_pending.TryGetValue(rid, out cb)) {
					if (cb != null) {
						_cx.Post(delegate { cb(body, is_final); });
					}

					if (is_final) {
						_pending.Remove(rid);
						_freerids.Enqueue(rid);
					}
				}
				else {
					Base.Log.WriteDebug("[msgsocket] dropped response rid:{0} final:{1} that is not pending", rid, is_final);
				}
			}
		}
		
		private void SendMessage(uint message_type, byte[] body) {
			SendMessage(message_type, body, 0, body.Length);
		}

		/// <summary>
		/// The length field includes the header, so a 4-byte body gives mlength 12; _Write takes L
		/// itself.
		/// </summary>
		private void SendMessage(uint message_type, byte[] body, int off, int count) {
			int mlength = count + 8;
			
			var msg = new byte[mlength];
			
			msg[0] = (byte) (mlength >> 24);
			msg[1] = (byte) (mlength >> 16);
			msg[2] = (byte) (mlength >>  8);
			msg[3] = (byte) (mlength >>  0);
			
			msg[4] = (byte) (message_type >> 24);
			msg[5] = (byte) (message_type >> 16);
			msg[6] = (byte) (message_type >>  8);
			msg[7] = (byte) (message_type >>  0);
			
			System.Buffer.BlockCopy(body, off, msg, 8, count);
			
			_Write(msg, mlength);
		}

		/// <summary>
		/// Closing the socket fails any outstanding receive or send.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			_sock.Close();
		}
	}
}
