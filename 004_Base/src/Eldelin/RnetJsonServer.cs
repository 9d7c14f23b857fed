/*
 * Serves a TCP protocol of length-prefixed frames whose requests carry JSON. RnetJsonServer
 * accepts clients and builds an RnetJsonConnection for each; the connection parses frames from
 * received bytes and turns REQUEST frames into RnetJsonRequestContext objects, which the server
 * posts to HandleRequest through the CallingThread captured at construction. Replies go back
 * through the context as RESPONSE frames on the connection's send queue. The server's lock L is
 * shared by the server, every connection and every context, so their state changes are serialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using Base;

namespace Eldelin
{
	/// <summary>
	/// Tracks one request: any number of non-final replies may come before exactly one final reply,
	/// after which replies throw; after Dispose, replies are silently ignored.
	/// </summary>
	public class RnetJsonRequestContext
	{
		private readonly RnetJsonConnection _conn;
		private readonly int _rid;

		/// <summary>
		/// Also set by Dispose when no reply was sent, which marks the request as abandoned and
		/// keeps Gone from firing twice.
		/// </summary>
		private bool _did_final = false;

		private bool _isdisposed = false;

		public long ClientId { get { return _conn.ClientId; } }
		public IPEndPoint RemoteEndPoint { get { return _conn.RemoteEndPoint; } }
		public RnetJsonConnection Connection { get { return _conn; } }


		internal RnetJsonRequestContext(RnetJsonConnection conn, int rid)
		{
			_conn = conn;
			_rid = rid;
		}

		public void Respond(object jobj)
		{
			lock (_conn.L) {
				if (_isdisposed) return;

				if ( ! (jobj is JDictionary) ) throw new ArgumentException("response object must be a JDictionary");
				if (_did_final) throw new InvalidOperationException("already sent final response on this cx");
				_did_final = true;
				// A final reply removes this context from the connection's pending list, so a
				// later connection Dispose neither disposes it nor raises Gone.
				_conn.Respond(this, _rid, jobj, true);
			}
		}

		public void RespondNonFinal(object jobj)
		{
			lock (_conn.L) {
				if (_isdisposed) return;

				if (!(jobj is JDictionary)) throw new ArgumentException("response object must be a JDictionary");
				if (_did_final) throw new InvalidOperationException("already sent final response on this cx");
				_conn.Respond(this, _rid, jobj, false);
			}
		}

		/// <summary>
		/// Raised, while L is held, when the request is disposed without a final reply, for example
		/// because its connection closed first.
		/// </summary>
		public event Action<RnetJsonRequestContext> Gone;

		public void Dispose()
		{
			lock (_conn.L) {
				if (_isdisposed) return;

				_isdisposed = true;

				if ( ! _did_final) {
					_did_final = true;

					if (null != Gone) Gone(this);
				}
			}
		}
	}

	/// <summary>
	/// Start must be called once before BoundPort is read; Dispose closes every connection and the
	/// listening socket.
	/// </summary>
	public class RnetJsonServer : IDisposable
	{
		private static bool _debug = EldelinCommandLine.Get("rnettrace") != null;

		protected virtual string LogName { get { return "rnet/RnetJsonServer"; } }

		internal void WriteDebug(string s)					{ if (_debug) Log.WriteDebug("[" + LogName + "] " + s); }
		internal void WriteDebug(string s, params object[] args)	{ if (_debug) Log.WriteDebug("[" + LogName + "] " + string.Format(s, args)); }
		internal void WriteTrace(string s)					{ Log.WriteTrace("[" + LogName + "] " + s); }
		internal void WriteTrace(string s, params object[] args)	{ Log.WriteTrace("[" + LogName + "] " + string.Format(s, args)); }
		internal void WriteWarning(string s)					{ Log.WriteWarning("[" + LogName + "] " + s); }
		internal void WriteWarning(string s, params object[] args){ Log.WriteWarning("[" + LogName + "] " + string.Format(s, args)); }


		private bool _isdisposed = false;

		readonly IPEndPoint _listenep;

		protected internal readonly object L = new object();

		Socket _listensock = null;
		readonly List<RnetJsonConnection> _connections = new List<RnetJsonConnection>();

		/// <summary>
		/// Captured in the constructor; request and connection events are posted through it instead
		/// of being invoked directly from socket callbacks.
		/// </summary>
		readonly CallingThread _cx;

		public RnetJsonServer() : this(new IPEndPoint(IPAddress.Any, 0))
		{
		}

		public RnetJsonServer(int port) : this(new IPEndPoint(IPAddress.Any, port))
		{
		}

		public RnetJsonServer(IPEndPoint listenep)
		{
			_listenep = listenep;
			_cx = CallingThread.Current;
		}

		public int BoundPort
		{
			get {
				lock (L) {
					if (_isdisposed) throw new ObjectDisposedException("RnetJsonServer");
					if (null == _listensock) throw new InvalidOperationException("RnetJsonServer must be started before reading BoundPort");

					return ((IPEndPoint)_listensock.LocalEndPoint).Port;
				}
			}
		}

		/// <summary>
		/// If no handler is attached when the post runs, the request gets no reply and stays
		/// pending until its connection is disposed, which then raises Gone.
		/// </summary>
		internal void OnRequest(RnetJsonRequestContext cx, object jobj)
		{
			_cx.Post(() => {
				if (null != HandleRequest) HandleRequest(cx, jobj);
			});
		}

		internal void OnConnectionCreated(RnetJsonConnection conn)
		{
			_cx.Post(() => {
				if (null != ConnectionCreated) ConnectionCreated(conn);
			});
		}

		internal void OnConnectionDestroyed(RnetJsonConnection conn)
		{
			// Removal is skipped once the server is disposed, because server Dispose sets
			// _isdisposed before looping over _connections and each conn.Dispose calls back here;
			// removing then would change the list mid-loop.
			lock (L) { if (!_isdisposed) _connections.Remove(conn); }
			_cx.Post(() => {
				if (null != ConnectionDestroyed) ConnectionDestroyed(conn);
			});
		}

		public event RnetJsonRequestHandler HandleRequest;
		public event RnetJsonConnectionHandler ConnectionCreated;
		public event RnetJsonConnectionHandler ConnectionDestroyed;

		public void Start()
		{
			lock (L) {
				if (_isdisposed) throw new ObjectDisposedException("RnetJsonServer");
				if (null != _listensock) throw new InvalidOperationException("RnetJsonServer was already started");


				_listensock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
				// ReuseAddress lets the port be rebound while earlier sockets still hold it; port
				// 0 leaves the choice to the OS, which BoundPort then reports.
				_listensock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
				_listensock.Bind(_listenep);
				_listensock.Listen(10);

				_BeginAccept();

				WriteTrace("Listening on port " + BoundPort);
			}
		}

		private void _BeginAccept()
		{
			lock (L) {

				// This check keeps the re-listen calls in ev_accept's handlers from touching the
				// listener after Dispose has closed it and set it to null.
				if (_isdisposed) return;

				_listensock.BeginAccept(ev_accept, null);

			}
		}

		private void ev_accept(IAsyncResult r)
		{
			try {

				lock (L) {
					if (_isdisposed) return;

					WriteDebug("accepting connection");

					// The next accept is issued before the connection is built, so accepting
					// continues even if setup below throws; NoDelay sends small frames without
					// Nagle batching.
					Socket sock = _listensock.EndAccept(r);
					sock.NoDelay = true;

					_BeginAccept();

					// The constructor starts a receive, but a read callback on another thread
					// takes L and so waits until this block has listed the connection and posted
					// ConnectionCreated.
					RnetJsonConnection conn = new RnetJsonConnection(this, sock);

					_connections.Add(conn);

					OnConnectionCreated(conn);
				}

			}
			catch (System.IO.IOException) {
				//	NOTE:
				//	This happens when the remote endpoint didn't close cleanly
				//	(that sometimes happens)

				_BeginAccept();	//	re-listen
			}
			catch (System.Net.Sockets.SocketException) {
				//	NOTE:
				//	This happens when the remote endpoint didn't close cleanly
				//	(that sometimes happens)

				_BeginAccept();	//	re-listen
			}
			catch (System.ObjectDisposedException) {
				//	NOTE:
				//	This happens when the server shuts down as the list of connections is
				//	getting torn down and the listening socket was disposed while we were
				//	blocked in EndAccept.  Its safe to not re-listen in that case.
			}
			catch (Exception e) {
				//	NOTE: we don't re-listen here since we don't know what exception this is
				WriteWarning("[rnet/jsonserver] Error accepting connection: {0}", e);
			}
		}

		/// <summary>
		/// Any accept callback still pending after the listener closes returns at its _isdisposed
		/// check, and close errors are ignored.
		/// </summary>
		public void Dispose()
		{
			lock (L) {
				if (_isdisposed) return;

				_isdisposed = true;

				foreach (RnetJsonConnection conn in _connections) {
					conn.Dispose();
				}

				_connections.Clear();

				if (null != _listensock) {
					try {
						_listensock.Close();
					} catch {}

					_listensock = null;
				}
			}
		}
	}

	/// <summary>
	/// Frames start with an 8-byte big-endian header: total length, header included, then message
	/// type.
	/// </summary>
	public class RnetJsonConnection : IDisposable
	{
		/// <summary>
		/// Cap on a frame's total length, header included: 4 MiB, or 4194304 bytes; a larger
		/// declared length drops the connection.
		/// </summary>
		private const int MAX_MESSAGE_LEN = 4 * 1024 * 1024;

		private enum ParseState { ReadingHeader, ReadingBody };
		private const int HEADER_LENGTH = 8;		//	length plus length of message type

		private const uint REQUEST = 0x80000001;		//	client <-> server
		private const uint RESPONSE = 0x80000002;		//	client <-> server

		private const uint KEEPALIVE = 0x80000003;	//	client <-> server
		private const uint BEGIN_KEEPALIVE = 0x80000004;	//	client <-> server
		private const uint END_KEEPALIVE = 0x80000005;	//	client <-> server

		private readonly RnetJsonServer _server;

		private readonly Socket _sock;

		//	state machine for tracking messages coming from the client
		private DateTime _last_read_time = DateTime.UtcNow;
		/// <summary>
		/// _readoff is the next unparsed byte of the last receive and _readcount how many remain,
		/// so one receive may hold parts of several frames.
		/// </summary>
		private byte[] _readbuf = new byte[32768];
		private int _readoff = 0;
		private int _readcount = 0;

		//	outgoing message handler
		private int _writeoff = 0;
		/// <summary>
		/// _writebuf is the one send in flight, from _writeoff for _writecount bytes; later frames
		/// wait in _pending_writes in FIFO order, so frames never interleave on the wire.
		/// </summary>
		private int _writecount = 0;
		private byte[] _writebuf = null;
		private readonly Queue<Tuple<byte[],int>> _pending_writes = new Queue<Tuple<byte[],int>>();

		/// <summary>
		/// Contexts without a final reply; Dispose disposes each so their Gone events fire.
		/// </summary>
		private List<RnetJsonRequestContext> _pending_requests = new List<RnetJsonRequestContext>();

		//	state machine variables for pulling messages off the wire
		ParseState _readstate = ParseState.ReadingHeader;
		byte[] _headerbuf = new byte[HEADER_LENGTH];
		int _headerfill = 0;
		uint _header_length;
		uint _header_message_type;

		byte[] _bodybuf = null;
		int _bodyfill;

		//	keepalive stuff
		int _keepalive_seq = 0;
		int _keepalive_timeout_ms;

		private bool _isdisposed = false;

		string _desc;


		static long _clientidgen = 0;

		private long _clientid;
		public long ClientId { get { return _clientid; } }
		public IPEndPoint RemoteEndPoint { get { return (IPEndPoint)_sock.RemoteEndPoint; } }

		internal object L { get { return _server.L; } }


		public RnetJsonConnection(RnetJsonServer server, Socket sock)
		{
			_server = server;
			_sock = sock;

			// Ids start at 1 and rise per connection from a static counter shared by all servers;
			// this constructor runs under the server lock in ev_accept.
			_clientid = ++_clientidgen;
			_desc = _sock.RemoteEndPoint.ToString();

			_BeginRead();
		}

		private void _Write(byte[] buf, int len)
		{
			if (len == 0) return;

			lock (L) {
				if (_isdisposed) return;

				// With no send in flight the queue must be empty, since ev_writedone starts the
				// next queued buffer whenever one is waiting.
				if (null == _writebuf) {
					if (_pending_writes.Count > 0) throw new InvalidOperationException();

					_writebuf = buf;
					_writeoff = 0;
					_writecount = len;

					_BeginWrite();
				} else {

					_pending_writes.Enqueue(Tuple.Create(buf, len));

				}
			}
		}

		private void _BeginRead()
		{
			lock (L) {
				if (_isdisposed) return;

				// Leftover bytes from the previous receive are parsed before receiving more.
				if (_readcount > 0) {

					ev_client_read();

				} else {

					try {
						_sock.BeginReceive(_readbuf, 0, _readbuf.Length, SocketFlags.None, delegate(IAsyncResult ar) {
							lock (L) {
								if (_isdisposed) return;
								try {
									_readoff = 0;
									_readcount = _sock.EndReceive(ar);
									if (_readcount == 0) {
										OnDisconnected();
									} else {
										ev_client_read();
									}

								} catch (System.IO.IOException) {
									OnDisconnected();

								} catch (System.Net.Sockets.SocketException) {
									OnDisconnected();

								} catch (System.ObjectDisposedException) {
									OnDisconnected();

								} catch (System.NullReferenceException) {
									OnDisconnected();

								} catch (Exception e) {
									_server.WriteWarning("[client {0}] error reading connection: {1}", _desc, e);
									OnDisconnected();
								}
							}
						}, null);

					} catch (System.IO.IOException) {
						OnDisconnected();
						return;

					} catch (System.Net.Sockets.SocketException) {
						OnDisconnected();
						return;

					} catch (System.ObjectDisposedException) {
						OnDisconnected();
						return;

					} catch (Exception e) {
						_server.WriteWarning("[client {0}] error reading from connection: {1}", _desc, e);
						OnDisconnected();
						return;
					}

				}
			}
		}

		private void _BeginWrite()
		{
			lock (L) {
				if (_isdisposed) return;

				if (_writecount == 0) {

					ev_writedone();

				} else {

					try {
						_sock.BeginSend(_writebuf, _writeoff, _writecount, SocketFlags.None, delegate(IAsyncResult ar) {
							lock (L) {
								if (_isdisposed) return;
								try {
									int written = _sock.EndSend(ar);
									if (written > _writecount) written = _writecount;

									_writeoff += written;
									_writecount -= written;

									// A partial send resends the rest from the new offset; a
									// 15-byte frame sent as 10 then 5 bytes takes two BeginSend
									// calls.
									if (_writecount != 0) {
										//	write more
										_BeginWrite();
									} else {
										//	finished writing the buffer, send more buffers or idle
										ev_writedone();
									}

								} catch (System.IO.IOException) {
									OnDisconnected();

								} catch (System.Net.Sockets.SocketException) {
									OnDisconnected();

								} catch (System.ObjectDisposedException) {
									OnDisconnected();

								} catch (Exception e) {
									_server.WriteWarning("[client {0}] error writing to connection: {1}", _desc, e);
									OnDisconnected();
								}
							}
						}, null);

					} catch (System.IO.IOException) {
						OnDisconnected();
						return;

					} catch (System.Net.Sockets.SocketException) {
						OnDisconnected();
						return;

					} catch (System.ObjectDisposedException) {
						OnDisconnected();
						return;

					} catch (Exception e) {
						_server.WriteWarning("[client {0}] error writing to connection: {1}", _desc, e);
						OnDisconnected();
						return;
					}

				}

			}
		}

		private void ev_writedone()
		{
			lock (L) {
				if (_isdisposed) return;

				_writebuf = null;

				if (_pending_writes.Count > 0) {

					var one = _pending_writes.Dequeue();

					_writebuf = one.Item1;
					_writeoff = 0;
					_writecount = one.Item2;
					_BeginWrite();
				}
			}
		}

		private void SendMessage(uint message_type, byte[] body)
		{
			SendMessage(message_type, body, 0, body.Length);
		}

		internal void Respond(RnetJsonRequestContext cx, int rid, object jobj, bool isfinal)
		{
			lock (L) {
				if (_isdisposed) return;

				string s = JSON.JsonEncode(jobj);

				if (isfinal) {
					_server.WriteTrace("[client {0}] SENT {1}", _desc, s);
				} else {
					_server.WriteTrace("[client {0}] SENT NONFINAL {1}", _desc, s);
				}

				byte[] utf8_body = Encoding.UTF8.GetBytes(s);

				// Body layout: 4-byte big-endian request id, a final-flag byte, then the UTF-8
				// JSON; for rid 7, final, and 2 bytes of JSON, the body is 00 00 00 07, 01, then
				// the JSON, 7 bytes in all.
				byte[] body = new byte[5 + utf8_body.Length];

				body[0] = (byte)(rid >> 24);
				body[1] = (byte)(rid >> 16);
				body[2] = (byte)(rid >> 8);
				body[3] = (byte)(rid);

				body[4] = (isfinal ? (byte)1 : (byte)0);

				Buffer.BlockCopy(utf8_body, 0, body, 5, utf8_body.Length);

				SendMessage(RESPONSE, body);

				if (isfinal) _pending_requests.Remove(cx);

			}
		}

		private void SendMessage(uint message_type, byte[] body, int off, int count)
		{
			// The length counts the header, so a 7-byte body gives l = 15, written 00 00 00 0F,
			// then the type, such as 80 00 00 02 for RESPONSE.
			int l = count + HEADER_LENGTH;
			byte[] msg = new byte[l];
			msg[0] = (byte)(l >> 24);
			msg[1] = (byte)(l >> 16);
			msg[2] = (byte)(l >> 8);
			msg[3] = (byte)(l);
			msg[4] = (byte)(message_type >> 24);
			msg[5] = (byte)(message_type >> 16);
			msg[6] = (byte)(message_type >> 8);
			msg[7] = (byte)(message_type);

			Buffer.BlockCopy(body, off, msg, HEADER_LENGTH, count);

			_Write(msg, l);
		}

		private void ev_client_read()
		{
			// Header bytes are taken one at a time and body bytes in bulk, so a frame split across
			// receives resumes where it stopped; 20 bytes holding a 12-byte frame give 8 header
			// bytes, 4 body bytes, delivery, then 8 bytes into the next header.
			while (_readcount > 0) {

				//	we've got a readcount, we can't do anything with it, so
				//	do it now while we're here.

				_last_read_time = DateTime.UtcNow;

				if (_readstate == ParseState.ReadingHeader) {
					//	need to read 8 more bytes into the header
					_headerbuf[_headerfill++] = _readbuf[_readoff++];
					_readcount--;
					if (_headerfill == HEADER_LENGTH) {
						_header_length = (uint)_headerbuf[0] << 24 | (uint)_headerbuf[1] << 16 | (uint)_headerbuf[2] << 8 | (uint)_headerbuf[3];
						_header_message_type = (uint)_headerbuf[4] << 24 | (uint)_headerbuf[5] << 16 | (uint)_headerbuf[6] << 8 | (uint)_headerbuf[7];
						// A length below 8 cannot hold its own header, and one above the cap is
						// refused before a body buffer is allocated.
						if (_header_length < HEADER_LENGTH || _header_length > MAX_MESSAGE_LEN) {
							_server.WriteWarning("[client {0}] got invalid message length {1}", _desc, _header_length);
							OnDisconnected();
							return;
						}
						_bodybuf = new byte[_header_length - HEADER_LENGTH];
						_bodyfill = 0;
						_readstate = ParseState.ReadingBody;
					}
				}

				if (_readstate == ParseState.ReadingBody) {
					//	need to read rest of message into header and body depending on bytes avail
					int remain = (int)_header_length - HEADER_LENGTH - _bodyfill;
					int amt = Math.Min(_readcount, remain);
					if (amt > 0) {
						Buffer.BlockCopy(_readbuf, _readoff, _bodybuf, _bodyfill, amt);
						_bodyfill += amt;
						_readcount -= amt;
						_readoff += amt;
					}

					// A header-only frame, with an empty body, is delivered at once without
					// waiting for more bytes.
					if (_bodyfill == _header_length - HEADER_LENGTH) {
						//	we have a complete message
						OnMessageReceived(_header_message_type, _bodybuf, (int)_header_length - HEADER_LENGTH);

						//	reset for the next one
						_headerfill = 0;
						_readstate = ParseState.ReadingHeader;
					}
				}
			}

			// Re-arms the receive once the buffer is drained; _BeginRead does nothing if a message
			// handler disposed the connection.
			_BeginRead();
		}

		private void OnMessageReceived(uint message_type, byte[] body, int body_length)
		{
			switch (message_type) {
				case REQUEST:
				{
					int rid = (body[0]<<24 | body[1]<<16 | body[2]<<8 | body[3]);
					int req_body_length = body_length - 4;	//	remove rid from length

					byte[] req_body = new byte[req_body_length];
					Buffer.BlockCopy(body, 4, req_body, 0, req_body_length);

					OnRequestReceived(rid, req_body, req_body_length);
				}
				break;

				case BEGIN_KEEPALIVE:
				{
					if (body_length != 8) {
						_server.WriteWarning("[client {0}] got invalid LL_BEGIN_KEEPALIVE (body_length = {1})", _desc, body_length);
						OnDisconnected();
						return;
					}

					// BEGIN_KEEPALIVE carries two big-endian ints: tick interval and idle timeout,
					// both in milliseconds.
					int keepalive_interval_ms = (body[0]<<24|body[1]<<16|body[2]<<8|body[3]);
					_keepalive_timeout_ms = (body[4]<<24|body[5]<<16|body[6]<<8|body[7]);

					// Each BEGIN or END bumps the sequence, so an earlier timer sees a mismatch on
					// its next tick and returns true.
					int keepalive_seq = ++_keepalive_seq;

					CallingThread.Current.AddPeriodicTimer(keepalive_interval_ms, () => {
						//	if the keepalive seq doesn't match, then it's obsolete
						//	(note that this is how we cancel keepalives.)
						lock (L) {
							if (_isdisposed) return true;
							if (_keepalive_seq != keepalive_seq) return true;

							// Idle time runs from the last received byte; with interval 1000 and
							// timeout 5000, the first tick more than 5000 ms after the last read
							// disposes the connection, and the KEEPALIVE send after it returns
							// early in _Write.
							if ((DateTime.UtcNow - _last_read_time).TotalMilliseconds > _keepalive_timeout_ms) {
								//	timed out
								_server.WriteTrace("[client {0}] keepalive timeout. Closing connection", _desc);
								Dispose();
							}

							SendMessage(KEEPALIVE, new byte[0]);

							return false;
						}
					});
				}
				break;

				case END_KEEPALIVE:
				{
					//	increment the sequence number
					//  so the keepalive timer stops.
					_keepalive_seq++;
				}
				break;

				case KEEPALIVE:
					break;

				default:
					_server.WriteWarning("[client {0}] got unknown message type {1}", _desc, message_type);
					break;
			}
		}

		private void OnRequestReceived(int rid, byte[] body, int body_len)
		{
			object jobj = null;
			string s = null;

			try {
				s = Encoding.UTF8.GetString(body, 0, body_len);
				_server.WriteTrace("[client {0}] GOT {1}", _desc, s);
				jobj = JSON.JsonDecode(s);

			} catch (Exception e) {
				//  for now we just close the connection if we can't parse json.
				_server.WriteWarning("================================================================================");
				_server.WriteWarning("Error parsing JSON: " + e);
				// If UTF-8 decoding itself threw, s is still null and the raw bytes are logged
				// through Utils.ToXxd.
				if (null == s) s = Utils.ToXxd(body, 0, body_len);
				_server.WriteWarning("================================================================================\n{0}", s);
				_server.WriteWarning("================================================================================");

				OnDisconnected();
				return;
			}

			RnetJsonRequestContext cx = new RnetJsonRequestContext(this, rid);
			// Registered before the request is posted, so a close before the reply still disposes
			// it and raises Gone.
			_pending_requests.Add(cx);

			_server.OnRequest(cx, jobj);
		}

		private void OnDisconnected()
		{
			_server.WriteTrace("[client {0}] disconnected", _desc);
			Dispose();
		}

		public void Close() { Dispose(); }

		/// <summary>
		/// Disposes pending contexts first, raising Gone for unanswered requests, then closes the
		/// socket, whose outstanding callbacks return at _isdisposed, and tells the server, which
		/// unlists the connection and posts ConnectionDestroyed.
		/// </summary>
		public void Dispose()
		{
			lock (L) {
				if (_isdisposed) return;

				_isdisposed = true;

				foreach (var pend in _pending_requests) {
					pend.Dispose();
				}

				try {
					_sock.Close();
				} catch {}

				_server.OnConnectionDestroyed(this);

			}
		}

	}
}
