/*
 * Accepts TCP connections on the first of several endpoints that binds successfully. Each accepted
 * socket is wrapped by a subclass's _Convert and handed to NewClient subscribers through the
 * CallingThread captured at construction. The two concrete listeners wrap sockets in a
 * JsonMsgSocket or a MsgSocket and Init them. Start binds, listens and begins an accept loop in
 * which each completed accept starts the next one. Dispose closes the listening socket, which ends
 * the loop. The lock L guards the disposed flag and the socket.
 */
using System;
using System.Linq;

namespace Eldelin {
	public class JsonMsgSocketListener : MsgSocketListener<JsonMsgSocket> {
		public JsonMsgSocketListener() : base() {}
		public JsonMsgSocketListener(int port) : base(port) { }
		public JsonMsgSocketListener(System.Net.IPEndPoint listenep) : base(listenep) { }
		
		public JsonMsgSocketListener(System.Collections.Generic.IEnumerable<int> ports) : base(ports) { }
		public JsonMsgSocketListener(System.Collections.Generic.IEnumerable<System.Net.IPEndPoint> eps) : base(eps) { }
		
		protected override JsonMsgSocket _Convert(System.Net.Sockets.Socket sock) {
			var msock = new JsonMsgSocket();
			msock.Init(sock);
			return msock;
		}
	}

	public class MsgSocketListener : MsgSocketListener<MsgSocket> {
		public MsgSocketListener() : base() {}
		public MsgSocketListener(int port) : base(port) { }
		public MsgSocketListener(System.Net.IPEndPoint listenep) : base(listenep) { }
		
		protected override MsgSocket _Convert(System.Net.Sockets.Socket sock) {
			var msock = new MsgSocket();
			msock.Init(sock);
			return msock;
		}
	}

	public abstract class MsgSocketListener<T> : IDisposable {
		private bool _isdisposed = false;
		
		/// <summary>
		/// Tried in order by Start; the first one that binds is used and the rest are ignored.
		/// </summary>
		private readonly System.Net.IPEndPoint[] _listeneps;
		private System.Net.Sockets.Socket _listensock;

		private CallingThread _cx;
		
		protected abstract T _Convert(System.Net.Sockets.Socket sock);

		/// <summary>
		/// Port 0 lets the OS pick a free port; read it from BoundPort after Start.
		/// </summary>
		public MsgSocketListener() : 
			this(new System.Net.IPEndPoint(System.Net.IPAddress.Any, 0)) 
		{
		}
		
		public MsgSocketListener(int port) : 
			this(new System.Net.IPEndPoint(System.Net.IPAddress.Any, port)) 
		{
		}
		
		/// <summary>
		/// For example, ports {5000, 5001} become endpoints on any IPv4 address, tried in that
		/// order.
		/// </summary>
		public MsgSocketListener(System.Collections.Generic.IEnumerable<int> portrange) :
			this(portrange.Select(x => new System.Net.IPEndPoint(System.Net.IPAddress.Any, x)).ToArray())
		{
		}

		public MsgSocketListener(System.Net.IPEndPoint listenep) :
			this(new[] { listenep })
		{
		}

		// only used to lock internally
		protected internal readonly object L = new object();

		public MsgSocketListener(System.Collections.Generic.IEnumerable<System.Net.IPEndPoint> listeneps) {
			_listeneps = listeneps.ToArray();
			_cx = CallingThread.Current;
		}
		
		public int BoundPort {
			get {
				lock (L) {
					if (_isdisposed) {
						throw new ObjectDisposedException("MsgSocketListener");
					}

					if (_listensock == null) {
						throw new InvalidOperationException(
							"MsgSocketListener must be started before reading BoundPort");
					}

					// LocalEndPoint holds the port actually bound, so with port 0 this returns the
					// port the OS chose.
					return ((System.Net.IPEndPoint) _listensock.LocalEndPoint).Port;
				}
			}
		}
		
		public void Start() {
			lock (L) {
				if (_isdisposed) {
					throw new ObjectDisposedException("MsgSocketListener");
				}

				if (_listensock != null) {
					throw new InvalidOperationException("MsgSocketListener was already started");
				}

				_listensock = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, 
				                                            System.Net.Sockets.SocketType.Stream, 
				                                            System.Net.Sockets.ProtocolType.Tcp);
				
				_listensock.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket,
				                            System.Net.Sockets.SocketOptionName.ReuseAddress, true);
				
				bool gotone = false;
				Exception ex = null;
				
				// A failed Bind is recorded and the next endpoint is tried; if none binds, the
				// last recorded exception is rethrown below.
				foreach (var ep in _listeneps) {
					try {
						_listensock.Bind(ep);
					}
					catch (Exception x) {
						ex = x;
						continue;
					}
					gotone = true;
					break;
				}
				
				if (!gotone) {
					throw ex;
				}

				// At most 10 pending connections are queued before the OS refuses more.
				_listensock.Listen(10);
				
				_BeginAccept();
			}
		}
		
		public event Action<T> NewClient;
		
		internal void OnNewClient(System.Net.Sockets.Socket sock) {
			// _Convert and the event both run inside the posted delegate, so the wrapping happens
			// on the captured thread rather than the accept callback thread.
			_cx.Post(delegate {
				var receiver = NewClient;
				if (receiver != null) receiver(_Convert(sock));
			});
		}
		
		private void _BeginAccept() {
			lock (L) {
				// Checked under L so that no new accept is started on a socket Dispose has already
				// closed.
				if (_isdisposed) {
					return;
				}

				_listensock.BeginAccept(ev_accept, null);
			}
		}
		
		private void ev_accept(IAsyncResult r) {
			try {
				lock (L) {
					if (_isdisposed) { return; }

					var acceptedsock = _listensock.EndAccept(r);
					acceptedsock.NoDelay = true;

					// Restarted before reporting the client; OnNewClient only posts the work, so
					// the accept loop is not held up by subscribers.
					_BeginAccept();

					OnNewClient(acceptedsock);
				}
			}
			catch (System.IO.IOException) {
				_BeginAccept();
			}
			catch (System.Net.Sockets.SocketException) {
				_BeginAccept();
			}
			catch (ObjectDisposedException) {
				// does not need to call _BeginAccept, since we closed the listen sock
			}
			catch {
				// unknown!
			}
		}
		
		public void Dispose() {
			lock (L) {
				if (_isdisposed) {
					return;
				}
				
				// Because the flag is set first, a later Start or BoundPort call throws
				// ObjectDisposedException instead of reusing the listener.
				_isdisposed = true;
				
				if (_listensock != null) {
					try {
						_listensock.Close();
					}
					catch {
						// nada
					}
					
					_listensock = null;
				}
			}
		}
	}
}
