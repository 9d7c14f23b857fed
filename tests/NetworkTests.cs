using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Base;
using Eldelin;
using Eldelin.JSONExtensions;
using Xunit;
using Zalsabex.Moo;

namespace MilaTor.Tests {

// Peers for the network tests: all of them listen on 127.0.0.1 only.
static class NetT {
	public const int T = 5000;

	// Off the test's SynchronizationContext, so CallingThread and MooConnection post to the pool, as in a worker.
	public static void Run (Action a) {
		var cx = SynchronizationContext.Current;
		SynchronizationContext.SetSynchronizationContext (null);
		try { a (); } finally { SynchronizationContext.SetSynchronizationContext (cx); }
	}

	// The program makes its clients on a dispatch thread, where their answers arrive in order; so do the tests.
	static readonly Lazy<WorkQueueThread<int>> _dispatch = new Lazy<WorkQueueThread<int>> (() => { var t = new WorkQueueThread<int> ("nettest"); t.Start (); return t; });

	public static T2 OnDispatch<T2> (Func<T2> make) { T2 r = default (T2); _dispatch.Value.Send (_ => r = make (), null); return r; }

	public static T2 Wait<T2> (Task<T2> t) { Assert.True (t.Wait (T), "timed out"); return t.Result; }
	public static void Wait (WaitHandle h) { Assert.True (h.WaitOne (T), "timed out"); }
	public static string Take (BlockingCollection<string> q) { string s; Assert.True (q.TryTake (out s, T), "timed out"); return s; }

	public static TcpListener Tcp () { var l = new TcpListener (IPAddress.Loopback, 0); l.Start (); return l; }
	public static int Port (TcpListener l) { return ((IPEndPoint)l.LocalEndpoint).Port; }

	public static string Body (HttpListenerRequest r) { return new StreamReader (r.InputStream).ReadToEnd (); }

	public static void Reply (HttpListenerContext c, string body, int status = 200, string type = "text/plain") {
		var b = Encoding.UTF8.GetBytes (body);
		c.Response.StatusCode = status;
		c.Response.ContentType = type;
		c.Response.OutputStream.Write (b, 0, b.Length);
		c.Response.Close ();
	}

	public static byte[] ReadN (Stream s, int n) {
		var b = new byte[n];
		for (int p = 0, r; p < n; p += r)
			if ((r = s.Read (b, p, n - p)) == 0) throw new EndOfStreamException ();
		return b;
	}

	// The RnetJson/MsgSocket frame: length (header included) and type, big-endian, then the body.
	public static byte[] Frame (uint type, byte[] body) {
		var m = new byte[8 + body.Length];
		PutBE (m, 0, (uint)m.Length); PutBE (m, 4, type);
		body.CopyTo (m, 8);
		return m;
	}

	public static void PutBE (byte[] b, int o, uint v) { b[o] = (byte)(v >> 24); b[o + 1] = (byte)(v >> 16); b[o + 2] = (byte)(v >> 8); b[o + 3] = (byte)v; }
	public static uint BE (byte[] b, int o) { return (uint)b[o] << 24 | (uint)b[o + 1] << 16 | (uint)b[o + 2] << 8 | b[o + 3]; }

	public static Tuple<uint, byte[]> ReadFrame (Stream s) {
		var h = ReadN (s, 8);
		return Tuple.Create (BE (h, 4), ReadN (s, (int)BE (h, 0) - 8));
	}
}

// A web server on 127.0.0.1 that hands each request to the test.
sealed class TestHttp : IDisposable {
	readonly HttpListener _l = new HttpListener ();
	public readonly string Url;
	public readonly ConcurrentQueue<string> Seen = new ConcurrentQueue<string> ();

	public TestHttp (Action<HttpListenerContext> handle) {
		for (;;) {
			var l = NetT.Tcp (); var port = NetT.Port (l); l.Stop ();
			Url = "http://127.0.0.1:" + port + "/";
			_l.Prefixes.Add (Url);
			try { _l.Start (); break; } catch (HttpListenerException) { _l.Prefixes.Clear (); }
		}
		Task.Run (async () => {
			for (;;) {
				HttpListenerContext c;
				try { c = await _l.GetContextAsync (); } catch { return; }
				Seen.Enqueue (c.Request.HttpMethod + " " + c.Request.Url.PathAndQuery);
				var _ = Task.Run (() => {
					try { handle (c); } catch { }
					if (!c.Request.IsWebSocketRequest) try { c.Response.Close (); } catch { }
				});
			}
		});
	}

	public void Dispose () { try { _l.Stop (); _l.Close (); } catch { } }
}

// 004: the HTTP clients.
public class NetworkHttpTests {
	class MemCache : IHttpCache {
		public readonly Dictionary<string, Tuple<string, ByteBuffer>> Map = new Dictionary<string, Tuple<string, ByteBuffer>> ();
		public bool TryGetCachedRequest (string url, out string etag, out ByteBuffer content) {
			Tuple<string, ByteBuffer> t; etag = null; content = null;
			lock (Map) if (!Map.TryGetValue (url, out t)) return false;
			etag = t.Item1; content = t.Item2; return true;
		}
		public void PutCachedRequest (string url, string etag, TimeSpan? max_age, ByteBuffer content) { lock (Map) Map[url] = Tuple.Create (etag, content); }
	}

	static Result<T> Call<T> (Action<ResultCallback<T>> start) {
		var tcs = new TaskCompletionSource<Result<T>> ();
		start (r => tcs.TrySetResult (r));
		return NetT.Wait (tcs.Task);
	}

	static string Str (ByteBuffer b) { return Encoding.UTF8.GetString (b.Data, 0, b.Length); }

	[Fact]
	public void HttpClient_GetPostMultipart_WithCacheAndETag () {
		NetT.Run (() => {
			using (var srv = new TestHttp (c => {
				var path = c.Request.Url.AbsolutePath;
				if (path == "/tagged") {
					c.Response.Headers["ETag"] = "\"v1\"";
					if (c.Request.Headers["If-None-Match"] == "\"v1\"") { c.Response.StatusCode = 304; c.Response.Close (); return; }
					NetT.Reply (c, "tagged body");
				} else if (path == "/fresh") {
					c.Response.Headers["Cache-Control"] = "max-age=60";
					NetT.Reply (c, "fresh body");
				} else if (path == "/post")
					NetT.Reply (c, c.Request.ContentType + "|" + NetT.Body (c.Request).ToUpperInvariant ());
				else if (path == "/multi")
					NetT.Reply (c, "--XB\r\nContent-Type: text/plain\r\n\r\npart one\r\n--XB\r\nContent-Type: text/plain\r\n\r\npart two\r\n--XB--\r\n", 200, "multipart/mixed; boundary=XB");
			})) {
				var cache = new MemCache ();
				// First GET fills the cache with the ETag; the second asks with If-None-Match and gets the cached body on 304.
				Assert.Equal ("tagged body", Str (Call<ByteBuffer> (cb => Eldelin.HttpClient.GET (srv.Url + "tagged", cb, null, null, cache)).Value));
				Assert.Equal ("\"v1\"", cache.Map[srv.Url + "tagged"].Item1);
				Assert.Equal ("tagged body", Str (Call<ByteBuffer> (cb => Eldelin.HttpClient.GET (srv.Url + "tagged", cb, null, null, cache)).Value));
				// max-age without ETag: the second GET is answered from the cache without asking.
				Assert.Equal ("fresh body", Str (Call<ByteBuffer> (cb => Eldelin.HttpClient.GET (srv.Url + "fresh", cb, null, null, cache)).Value));
				Assert.Equal ("fresh body", Str (Call<ByteBuffer> (cb => Eldelin.HttpClient.GET (srv.Url + "fresh", cb, null, null, cache)).Value));
				Assert.Equal (new[] { "GET /tagged", "GET /tagged", "GET /fresh" }, srv.Seen.ToArray ());

				var posted = Call<string> (cb => Eldelin.HttpClient.POST (srv.Url + "post", ByteBuffer.Get (Encoding.UTF8.GetBytes ("a=1")), b => new Result<string> (Str (b)), cb, 5000, "application/x-www-form-urlencoded"));
				Assert.Equal ("application/x-www-form-urlencoded|A=1", posted.Value);

				var parts = Call<IList<ByteBuffer>> (cb => Eldelin.HttpClient.GETMULTIPART (srv.Url + "multi", cb));
				Assert.Equal (new[] { "part one", "part two" }, parts.Value.Select (Str).ToArray ());
			}
		});
	}

	[Fact]
	public void HttpClientAndEasyHttp_404AndDroppedConnection_AreErrorResults () {
		NetT.Run (() => {
			var drop = NetT.Tcp ();
			Task.Run (() => { for (;;) { try { drop.AcceptSocket ().Close (); } catch { return; } } });
			using (var srv = new TestHttp (c => NetT.Reply (c, "no", 404))) {
				Assert.Equal (Status.NotFound, Call<ByteBuffer> (cb => Eldelin.HttpClient.GET (srv.Url + "missing", cb)).Status);
				var dropped = "http://127.0.0.1:" + NetT.Port (drop) + "/x";
				Assert.Equal (Status.NetworkError, Call<ByteBuffer> (cb => Eldelin.HttpClient.GET (dropped, cb)).Status);

				using (var r = NetT.Wait (EasyHttp.GetAsync (new EasyHttp.Params { Url = srv.Url + "missing", Trace = false }, CancellationToken.None)))
					Assert.Equal (404, r.StatusCode);
				using (var r = NetT.Wait (EasyHttp.GetAsync (new EasyHttp.Params { Url = dropped, Trace = false }, CancellationToken.None)))
					Assert.Equal (999, r.StatusCode);
			}
			drop.Stop ();
		});
	}

	[Fact]
	public void EasyHttp_QueryAsync_SendsQueryHeadersAndJson () {
		NetT.Run (() => {
			using (var srv = new TestHttp (c => NetT.Reply (c, new JDictionary ("q", c.Request.QueryString["who"], "h", c.Request.Headers["X-Test"],
					"type", c.Request.ContentType, "body", NetT.Body (c.Request), "method", c.Request.HttpMethod).ToOneLine (), 200, "application/json"))) {
				var p = new EasyHttp.Params {
					Url = srv.Url + "api",
					UrlQueryString = new Dictionary<string, string> { { "who", "a b" }, { "skipped", null } },
					Headers = new Dictionary<string, string> { { "X-Test", "yes" } },
					Content = EasyHttp.ContentFromJSON (new JDictionary ("n", 1)),
				};
				using (var r = NetT.Wait (EasyHttp.QueryAsync (EasyHttp.HttpMethod.Put, p, CancellationToken.None))) {
					var j = NetT.Wait (r.GetJDictionaryAsync ());
					Assert.Equal (200, r.StatusCode);
					Assert.Equal ("a b", j.GetString ("q"));
					Assert.Equal ("yes", j.GetString ("h"));
					Assert.Equal ("application/json", j.GetString ("type"));
					Assert.Equal (1L, ((JDictionary)JSON.JsonDecode (j.GetString ("body"))).GetInt ("n"));
					Assert.Equal ("PUT", j.GetString ("method"));
				}
				Assert.Equal ("PUT /api?who=a+b", srv.Seen.Single ().Replace ("%20", "+"));
			}
		});
	}

	class Proxy : ServiceProxyBase {
		public readonly List<Status> Errors = new List<Status> ();
		public Proxy (string url) : base ("nettest", url, "nettest/1") { }
		public void Find (object[] ps, ResultCallback<JDictionary> cb) { GET ("find", ps, cb); }
		public void Login (object[] ps, ResultCallback<JDictionary> cb) { POST ("login", ps, cb); }
		public void Count (ResultCallback<int> cb) { GET ("count", EmptyParams, j => (int)j.GetInt ("n"), cb); }
		protected override void OnErrorStatus (Status status) { lock (Errors) Errors.Add (status); }
	}

	[Fact]
	public void ServiceProxyBase_GetAndPost_ReturnJDictionary_AndReportErrorStatus () {
		NetT.Run (() => {
			using (var srv = new TestHttp (c => {
				var path = c.Request.Url.AbsolutePath;
				if (path == "/svc/find")
					NetT.Reply (c, new JDictionary ("status", "Success", "q", Uri.UnescapeDataString (c.Request.Url.Query)).ToOneLine ());
				else if (path == "/svc/login")
					NetT.Reply (c, new JDictionary ("status", "Success", "ua", c.Request.UserAgent, "body", NetT.Body (c.Request)).ToOneLine ());
				else
					NetT.Reply (c, new JDictionary ("status", "NotFound").ToOneLine ());
			})) {
				var p = new Proxy (srv.Url + "svc/");
				var found = Call<JDictionary> (cb => p.Find (new object[] { "name", "a&b", "ids", new[] { 1, 2 }, "none", null }, cb));
				Assert.Equal ("?name=a&b&ids[]=1&ids[]=2", found.Value.GetString ("q"));
				var login = Call<JDictionary> (cb => p.Login (new object[] { "user", "u", "password", "p w" }, cb));
				Assert.Equal ("nettest/1", login.Value.GetString ("ua"));
				Assert.Equal ("user=u&password=p+w", login.Value.GetString ("body").Replace ("%20", "+"));
				var count = Call<int> (cb => p.Count (cb));
				Assert.Equal (Status.NotFound, count.Status);
				Assert.Contains (Status.NotFound, p.Errors);
			}
		});
	}

	[Fact]
	public void HttpFile_And_SeekableHttpStream_ReadRangesOfAServedFile () {
		var data = Enumerable.Range (0, 1000).Select (i => (byte)(i * 7)).ToArray ();
		NetT.Run (() => {
			using (var srv = new TestHttp (c => {
				var q = c.Request.QueryString;
				if (q["fscmd"] == "exists") { NetT.Reply (c, "", q["path"] == "/f/data.bin" ? 200 : 404); return; }
				if (q["fscmd"] == "getfilesize") { NetT.Reply (c, data.Length.ToString ()); return; }
				if (c.Request.Url.AbsolutePath != "/f/data.bin") { NetT.Reply (c, "", 404); return; }
				int from = 0, to = data.Length - 1;
				var range = c.Request.Headers["Range"];
				if (range != null) {
					var ft = range.Substring (6).Split ('-');
					from = int.Parse (ft[0]); to = Math.Min (to, int.Parse (ft[1]));
					c.Response.StatusCode = 206;
					c.Response.Headers["Content-Range"] = "bytes " + from + "-" + to + "/" + data.Length;
				}
				c.Response.ContentLength64 = to - from + 1;
				c.Response.OutputStream.Write (data, from, to - from + 1);
				c.Response.Close ();
			})) {
				var url = srv.Url + "f/data.bin";
				Assert.True (HttpFile.Exists (url));
				Assert.False (HttpFile.Exists (srv.Url + "f/other.bin"));
				Assert.Equal (1000, HttpFile.GetFileSize (url));
				Assert.Equal (data, HttpFile.ReadAllBytes (url));

				using (var s = new RandomAccessBufferedStream (new SeekableHttpStream (url, true, 256), 100, 4)) {
					Assert.Equal (1000, s.Length);
					var buf = new byte[50];
					s.Seek (700, SeekOrigin.Begin);
					Assert.Equal (50, s.Read (buf, 0, 50));
					Assert.Equal (data.Skip (700).Take (50), buf);
					s.Seek (-20, SeekOrigin.End);
					Assert.Equal (20, s.Read (buf, 0, 50));
					Assert.Equal (data.Skip (980), buf.Take (20));
					Assert.Equal (1000, s.Position);
				}
				Assert.Contains (srv.Seen, x => x == "GET /f/data.bin");
			}
		});
	}
}

// 004: RnetJson and MsgSocket, both sides on 127.0.0.1.
public class NetworkRpcTests {
	const uint REQUEST = 0x80000001, RESPONSE = 0x80000002, KEEPALIVE = 0x80000003, BEGIN_KEEPALIVE = 0x80000004;

	[Fact]
	public void RnetJson_RequestGetsNonFinalThenFinalResponse () {
		NetT.Run (() => {
			using (var server = new RnetJsonServer (new IPEndPoint (IPAddress.Loopback, 0))) {
				server.HandleRequest += (cx, req) => {
					cx.RespondNonFinal (new JDictionary ("status", "Progress"));
					cx.Respond (new JDictionary ("status", "Success", "echo", req.GetString ("say")));
				};
				server.Start ();
				var client = NetT.OnDispatch (() => new RnetJsonClient ("127.0.0.1", server.BoundPort));
				var connected = new ManualResetEvent (false);
				client.StateChanged += (c, s) => { if (s == RnetJsonClient.State.Connected) connected.Set (); };
				client.Connect (NetT.T);
				NetT.Wait (connected);
				var got = new BlockingCollection<string> ();
				client.SendRequest (new JDictionary ("say", "hi"), (j, isfinal) => got.Add (isfinal + ":" + j.GetString ("status") + ":" + j.GetOptString ("echo")));
				Assert.Equal ("False:Progress:", NetT.Take (got));
				Assert.Equal ("True:Success:hi", NetT.Take (got));
				client.Dispose ();
			}
		});
	}

	[Fact]
	public void RnetJson_Keepalive_ClientAnnouncesIt_ServerAnswersAndDropsASilentClient () {
		NetT.Run (() => {
			// The client announces 2000ms/10000ms and sends a first keepalive at once.
			var l = NetT.Tcp ();
			var client = new RnetJsonClient ("127.0.0.1", NetT.Port (l));
			client.Connect (NetT.T);
			using (var peer = l.AcceptTcpClient ()) {
				var s = peer.GetStream ();
				var begin = NetT.ReadFrame (s);
				Assert.Equal (BEGIN_KEEPALIVE, begin.Item1);
				Assert.Equal (new uint[] { 2000, 10000 }, new[] { NetT.BE (begin.Item2, 0), NetT.BE (begin.Item2, 4) });
				Assert.Equal (KEEPALIVE, NetT.ReadFrame (s).Item1);
			}
			client.Dispose ();
			l.Stop ();

			// The server keeps alive at the interval asked for, and closes when the client stays silent past the timeout.
			using (var server = new RnetJsonServer (new IPEndPoint (IPAddress.Loopback, 0))) {
				var gone = new ManualResetEvent (false);
				server.ConnectionDestroyed += c => gone.Set ();
				server.Start ();
				using (var raw = new TcpClient ("127.0.0.1", server.BoundPort)) {
					var s = raw.GetStream ();
					var body = new byte[8];
					NetT.PutBE (body, 0, 50); NetT.PutBE (body, 4, 3000);
					var msg = NetT.Frame (BEGIN_KEEPALIVE, body);
					s.Write (msg, 0, msg.Length);
					s.ReadTimeout = NetT.T;
					Assert.Equal (KEEPALIVE, NetT.ReadFrame (s).Item1);
					NetT.Wait (gone);
				}
			}
		});
	}

	[Fact]
	public void MsgSocket_RequestAndResponse_BothKinds () {
		NetT.Run (() => {
			using (var listener = new JsonMsgSocketListener (new IPEndPoint (IPAddress.Loopback, 0))) {
				var ready = new ManualResetEvent (false);
				listener.NewClient += s => {
					s.NewRequest += (cx, req) => {
						cx.RespondNonFinal (new JDictionary ("step", 1));
						cx.Respond (new JDictionary ("step", 2, "echo", req.GetString ("say")));
					};
					ready.Set ();
				};
				listener.Start ();
				var client = NetT.OnDispatch (() => new JsonMsgSocket ());
				client.Connect ("127.0.0.1", listener.BoundPort, NetT.T);
				NetT.Wait (ready);
				var got = new BlockingCollection<string> ();
				client.SendRequest (new JDictionary ("say", "hi"), (j, isfinal) => got.Add (isfinal + ":" + j.GetInt ("step") + j.GetOptString ("echo")));
				Assert.Equal ("False:1", NetT.Take (got));
				Assert.Equal ("True:2hi", NetT.Take (got));
				client.Dispose ();
			}
			using (var listener = new MsgSocketListener (new IPEndPoint (IPAddress.Loopback, 0))) {
				var got = new TaskCompletionSource<byte[]> ();
				var ready = new ManualResetEvent (false);
				listener.NewClient += s => { s.NewRequest += (cx, req) => got.TrySetResult (req); ready.Set (); };
				listener.Start ();
				var client = new MsgSocket ();
				client.Connect ("127.0.0.1", listener.BoundPort, NetT.T);
				NetT.Wait (ready);
				client.SendRequest (new byte[] { 1, 2, 3 });
				Assert.Equal (new byte[] { 1, 2, 3 }, NetT.Wait (got.Task));
				client.Dispose ();
			}
			// A header claiming a body past the 4MB cap drops the connection at once.
			using (var listener = new MsgSocketListener (new IPEndPoint (IPAddress.Loopback, 0))) {
				listener.NewClient += s => { }; // the listener makes its MsgSocket, and reads, only for a subscriber
				listener.Start ();
				using (var raw = new TcpClient ("127.0.0.1", listener.BoundPort)) {
					var s = raw.GetStream ();
					var header = NetT.Frame (REQUEST, new byte[0]);
					NetT.PutBE (header, 0, 64 << 20);
					s.Write (header, 0, header.Length);
					s.ReadTimeout = NetT.T;
					Assert.Equal (-1, s.ReadByte ());
				}
			}
		});
	}

	[Fact]
	public void MsgSocket_KeepAlive_PeerDropsASenderThatFallsSilent () {
		NetT.Run (() => {
			using (var listener = new JsonMsgSocketListener (new IPEndPoint (IPAddress.Loopback, 0))) {
				var serverside = new ManualResetEvent (false);
				listener.NewClient += s => s.Disconnected += () => serverside.Set ();
				listener.Start ();
				var client = new JsonMsgSocket ();
				var clientside = new ManualResetEvent (false);
				client.Disconnected += () => clientside.Set ();
				client.Connect ("127.0.0.1", listener.BoundPort, NetT.T);
				// Asks the peer to drop us after 150ms of silence; our own NOPs only come every 2s.
				client.KeepAlive (150);
				NetT.Wait (serverside);
				NetT.Wait (clientside);
			}
		});
	}
}

// 004: Moo RPC, over a websocket and over a plain socket.
public class NetworkMooTests {
	// The accepting side of a websocket, in the framing of MooClientWebSocketTransport (one binary message per Moo message).
	sealed class AcceptedWebSocketTransport : MooTransport {
		readonly WebSocket _ws;
		readonly MooMessageParser _parser = new MooMessageParser ();
		readonly MooMessageFormatter _formatter = new MooMessageFormatter ();
		public AcceptedWebSocketTransport (WebSocket ws) { _ws = ws; }
		public DateTime LastActive { get { return DateTime.UtcNow; } }
		public int MaxMessageSize { get { return _parser.MaxMessageSize; } set { _parser.MaxMessageSize = _formatter.MaxMessageSize = value; } }
		public async Task SendMessageAsync (MooMessage msg) {
			var ms = new MemoryStream ();
			_formatter.FormatMessage (msg, ms);
			await _ws.SendAsync (new ArraySegment<byte> (ms.GetBuffer (), 0, (int)ms.Length), WebSocketMessageType.Binary, true, CancellationToken.None);
		}
		public async Task<MooMessage> ReceiveMessageAsync () {
			var ms = new MemoryStream ();
			var buf = new byte[1024];
			WebSocketReceiveResult r;
			do {
				r = await _ws.ReceiveAsync (new ArraySegment<byte> (buf), CancellationToken.None);
				if (r.CloseStatus.HasValue) return null;
				ms.Write (buf, 0, r.Count);
			} while (!r.EndOfMessage);
			MooMessage m;
			_parser.TryParse (ms.ToArray (), 0, (int)ms.Length, out m);
			return m;
		}
		public void Dispose () {
			try { _ws.CloseOutputAsync (WebSocketCloseStatus.NormalClosure, "bye", CancellationToken.None).Wait (NetT.T); } catch { }
			_ws.Dispose ();
		}
	}

	static MooMessage Msg (string name, string content) {
		var m = new MooMessage { Name = name, ContentType = "text/plain" };
		m.Content.Set (content);
		return m;
	}

	// a serves; b asks, gets CONTINUE then COMPLETE; then a asks b; then a closes and b learns it was a clean shutdown.
	static void Exchange (MooConnection a, MooConnection b) {
		a.RequestReceived += (cx, req) => {
			cx.Continue (Msg ("Progress", "half of " + req.Content.AsString ()));
			cx.Complete (Msg ("Success", "all of " + req.Content.AsString ()));
		};
		b.RequestReceived += (cx, req) => cx.Complete (Msg ("Success", "b got " + req.Name));
		var reason = new TaskCompletionSource<MooDisconnectReason> ();
		b.Disconnected += r => reason.TrySetResult (r);
		a.Start (); b.Start ();

		var got = new BlockingCollection<string> ();
		b.Request (Msg ("com.nettest:1/ping", "x"), m => got.Add (m.Verb + " " + m.Name + " " + m.Content.AsString ()));
		Assert.Equal ("CONTINUE Progress half of x", NetT.Take (got));
		Assert.Equal ("COMPLETE Success all of x", NetT.Take (got));

		a.Request (Msg ("com.nettest:1/hello", null), m => got.Add (m.Verb + " " + m.Content.AsString ()));
		Assert.Equal ("COMPLETE b got com.nettest:1/hello", NetT.Take (got));

		a.Dispose ();
		var why = NetT.Wait (reason.Task);
		Assert.True (why.IsCleanShutdown);
		Assert.Null (why.Exception);
		b.Dispose ();
	}

	[Fact]
	public void Moo_OverWebSocket_RequestsBothWays_AndCloseReason () {
		NetT.Run (() => {
			var accepted = new TaskCompletionSource<WebSocket> ();
			using (var srv = new TestHttp (c => accepted.TrySetResult (c.AcceptWebSocketAsync (null).Result.WebSocket))) {
				var cws = new ClientWebSocket ();
				Assert.True (cws.ConnectAsync (new Uri (srv.Url.Replace ("http:", "ws:") + "api"), CancellationToken.None).Wait (NetT.T));
				var server = new MooConnection (new AcceptedWebSocketTransport (NetT.Wait (accepted.Task)));
				Exchange (server, new MooConnection (new MooClientWebSocketTransport (cws)));
			}
		});
	}

	[Fact]
	public void Moo_OverSocket_RequestsBothWays_AndCloseReason () {
		NetT.Run (() => {
			var l = NetT.Tcp ();
			var cs = new Socket (AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			cs.Connect (IPAddress.Loopback, NetT.Port (l));
			var ss = l.AcceptSocket ();
			l.Stop ();
			Exchange (new MooConnection (new MooSocketTransport (ss)), new MooConnection (new MooSocketTransport (cs)));
		});
	}
}

// 004: discovery and the log broadcast, kept on 127.0.0.1 through their address flags.
[Collection ("global")]
public class NetworkLocalTests {
	// Addresses read once per process: make sure ours took, so nothing goes to the real ones.
	internal static object Private (Type t, string name, object o = null) {
		return t.GetField (name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance).GetValue (o);
	}

	[Fact]
	public void Sood_OneConnectionQueries_AnotherAnswers () {
		// The group address is read once per process: point it at 127.0.0.1, and send no scans or broadcasts.
		EldelinCommandLine.Inject ("soodmulticastaddr", "127.0.0.1");
		EldelinCommandLine.Inject ("disablesoodscan", "1");
		EldelinCommandLine.Inject ("disablesoodsearch", "1");
		NetT.Run (() => {
			Assert.Equal ("127.0.0.1", Private (typeof (Eldelin.SOOD.Connection), "SOOD_MULTICAST_IP_ADDRESS"));
			using (var answerer = new Eldelin.SOOD.Connection ()) {
				answerer.MessageReceived += (ip, p, respond) => {
					if (p.ContainsKey ("query_service_id")) respond (new Dictionary<string, string> { { "name", "answerer" }, { "for", p["query_service_id"] } });
				};
				answerer.Init ();
				// Both bind 0.0.0.0:9003 (SO_REUSEPORT), so the kernel may hand all of one asker's queries back to
				// that asker; then a fresh asker (fresh source ports) tries again.
				string answer = null;
				for (int i = 0; i < 4 && answer == null; i++)
					using (var asker = new Eldelin.SOOD.Connection ()) {
						asker.Init ();
						var got = new TaskCompletionSource<string> ();
						asker.SendMessage (new Dictionary<string, string> { { "query_service_id", "nettest" } }, (ip, reply) => got.TrySetResult (ip + " " + reply["name"] + " " + reply["for"]));
						if (got.Task.Wait (1500)) answer = got.Task.Result;
					}
				Assert.Equal ("127.0.0.1 answerer nettest", answer);
			}
		});
	}

	[Fact]
	public void LogMessageReceiver_ReceivesALogDatagram () {
		EldelinCommandLine.Inject ("logbroadcastaddr", "127.0.0.1");
		NetT.Run (() => {
			using (var r = new LogMessageReceiver ()) {
				var got = new TaskCompletionSource<LogMessage> ();
				r.LogMessageReceived += (m, ip) => got.TrySetResult (m);
				r.Start ();
				var xml = "<cmd type=\"log\" level=\"2\" seq=\"7\" serial=\"S1\" assembly=\"A\" version=\"100\" source=\"nettest\">hello log</cmd>";
				var b = Encoding.UTF8.GetBytes (xml);
				using (var u = new UdpClient ()) u.Send (b, b.Length, new IPEndPoint (IPAddress.Loopback, 9002));
				var m0 = NetT.Wait (got.Task);
				Assert.Equal (new object[] { "hello log", "S1", "nettest", 7u, 100, (LogLevel)2 }, new object[] { m0.Text, m0.Serial, m0.Source, m0.SequenceNumber, m0.Version, m0.Level });
			}
		});
	}
}

// 004: the cloud-facing clients, against a server on 127.0.0.1 named through their flags.
[Collection ("global")]
public class NetworkCloudTests {
	[Fact]
	public void Push_ConnectsThroughTheManager_AndDeliversAPushedMessage () {
		NetT.Run (() => {
			var connector = NetT.Tcp ();
			using (var srv = new TestHttp (c => {
				var body = Uri.UnescapeDataString (NetT.Body (c.Request).Replace ('+', ' '));
				Assert.Contains ("nettest/42", body);
				NetT.Reply (c, new JDictionary ("status", "Success", "ip", "127.0.0.1", "port", NetT.Port (connector).ToString ()).ToOneLine ());
			})) {
				EldelinCommandLine.Inject ("pushconnecturl", srv.Url + "push/1/connect");
				var push = new ZalsabexPush ("nettest", "42", new JDictionary ());
				var pushed = new TaskCompletionSource<JDictionary> ();
				push.Pushed += j => pushed.TrySetResult (j);
				push.Start ();
				var conn = connector.AcceptTcpClientAsync ();
				Assert.True (conn.Wait (NetT.T));
				using (var peer = conn.Result) {
					var s = peer.GetStream ();
					s.ReadTimeout = NetT.T;
					var hello = NetT.ReadN (s, 10);
					Assert.Equal ("ROONPUSH1", Encoding.ASCII.GetString (hello, 0, 9));
					Assert.Equal ("nettest/42", Encoding.UTF8.GetString (NetT.ReadN (s, hello[9])));
					var msg = Encoding.UTF8.GetBytes (new JDictionary ("cmd", "wake").ToOneLine ());
					var framed = NetT.Frame (0, msg).Skip (4).ToArray ();
					NetT.PutBE (framed, 0, (uint)msg.Length);
					s.Write (framed, 0, framed.Length);
					Assert.Equal ("wake", NetT.Wait (pushed.Task).GetString ("cmd"));
					Assert.Equal (65, s.ReadByte ());
					push.Stop ();
				}
				Assert.Equal ("POST /push/1/connect", srv.Seen.Single ());
			}
			connector.Stop ();
		});
	}

	[Fact]
	public void Kart_PostsItsQueuedEvents () {
		NetT.Run (() => {
			var posted = new TaskCompletionSource<string> ();
			using (var srv = new TestHttp (c => { posted.TrySetResult (NetT.Body (c.Request)); NetT.Reply (c, "ok"); })) {
				EldelinCommandLine.Inject ("karturl", srv.Url + "1/update");
				// The queue lives under the app data folder (Database/Orbit, which ZalsabexKart creates); use a fresh one.
				var home = Path.Combine (Path.GetTempPath (), "nettest-" + Guid.NewGuid ().ToString ("N"));
				var saved = Environment.GetEnvironmentVariable ("XDG_DATA_HOME");
				Environment.SetEnvironmentVariable ("XDG_DATA_HOME", home);
				string db;
				try {
					db = Path.Combine (Base.Utils.GetLocalApplicationDataDirectory (), "Database", "Orbit", "kart2.db");
					Assert.Equal (srv.Url + "1/update", NetworkLocalTests.Private (typeof (ZalsabexKart), "_karturl", ZalsabexKart.Instance));
				} finally { Environment.SetEnvironmentVariable ("XDG_DATA_HOME", saved); }
				ZalsabexKart.Instance.LogEvent ("user1", new JDictionary ("what", "nettest"));
				for (int i = 0; i < 250 && !File.Exists (db) && !posted.Task.IsCompleted; i++) Thread.Sleep (20);
				// The daily sync, run now (the first one ran when the instance was made).
				if (!posted.Task.IsCompleted)
					typeof (ZalsabexKart).GetMethod ("_Sync", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke (ZalsabexKart.Instance, null);
				var body = NetT.Wait (posted.Task);
				Assert.Contains ("\"userid\":\"user1\"", body.Replace (" ", ""));
				Assert.Contains ("nettest", body);
				for (int i = 0; i < 250 && File.Exists (db + "2"); i++) Thread.Sleep (20);
				Assert.False (File.Exists (db + "2"));
				Directory.Delete (home, true);
			}
		});
	}

	// Bits reads registry Core/bits once, when first used in the process (other tests use it and move the
	// registry), so they are stored and read before any test runs.
	[System.Runtime.CompilerServices.ModuleInitializer]
	internal static void StoreBits () {
		EldelinRegistry.DefaultRoot = Path.Combine (Path.GetTempPath (), "nettest-" + Guid.NewGuid ().ToString ("N"));
		EldelinRegistry.Get ("Core", "bits").String = new JDictionary ("basetests_on", true, "basetests_n", 3, "basetests_s", "x").ToOneLine ();
		Bits.Get ("basetests_on");
	}

	// Bits answer from the JSON stored at the last update; an update fetches and stores them anew, and unsets the
	// ones the server no longer names.
	[Fact]
	public void Bits_AnswerFromTheirStoredJson_ThenFetchAndStoreFlags () {
		Assert.True (Bits.Get ("basetests_on").GetBool (false));
		Assert.Equal (3, Bits.Get ("basetests_n").GetInt (0));
		Assert.Equal (3.0, Bits.Get ("basetests_n").GetDouble (0));
		Assert.Equal ("x", Bits.Get ("basetests_s").GetString (null));
		Assert.False (Bits.Get ("basetests_unset").IsSet);
		Assert.True (Bits.Get ("basetests_unset").GetBool (true));
		Assert.Throws<Exception> (() => Bits.Get ("basetests_s").GetBool (false));
		NetT.Run (() => {
			string asked = null;
			using (var srv = new TestHttp (c => {
				asked = c.Request.Url.AbsolutePath + "|" + c.Request.QueryString["zalsabex_auth_token"] + "|" + ((JDictionary)JSON.JsonDecode (NetT.Body (c.Request))).GetOptString ("platform");
				NetT.Reply (c, new JDictionary ("nettest.flag", true, "nettest.n", 5).ToOneLine (), 200, "application/json");
			})) {
				EldelinCommandLine.Inject ("bitsurl", srv.Url + "1/q/");
				EldelinRegistry.DefaultRoot = Path.Combine (Path.GetTempPath (), "nettest-" + Guid.NewGuid ().ToString ("N"));
				Bits.AddRequestPrefix ("nettest.");
				// Debug.Version comes from the VERSION file of a release; give its two fields here.
				var mine = new[] { "zalsabex_auth_token", "tok", "machineversion", "100", "branch", "stable" };
				for (int i = 0; i < mine.Length; i += 2) Bits.SetMyInfo (mine[i], mine[i + 1]);
				Assert.True (Bits.Update ().Wait (NetT.T));
				for (int i = 0; i < mine.Length; i += 2) Bits.SetMyInfo (mine[i], null);
				Assert.StartsWith ("/1/q/", asked);
				Assert.Contains ("nettest.", asked);
				Assert.EndsWith ("|tok|" + Base.Utils.Platform, asked);
				Assert.True (Bits.Get ("nettest.flag").GetBool (false));
				Assert.Equal (5, Bits.Get ("nettest.n").GetInt (0));
				Assert.Contains ("nettest.flag", EldelinRegistry.Get ("Core", "bits").String);
				Assert.False (Bits.Get ("basetests_on").IsSet);
			}
		});
	}

	[Fact]
	public void Updater_FindsAnUpdate_DownloadsIt_OrHearsNoneIsNeeded () {
		NetT.Run (() => {
			var pkg = Encoding.ASCII.GetBytes ("new version bytes");
			var none = false;
			TestHttp srv = null;
			srv = new TestHttp (c => {
				if (c.Request.Url.AbsolutePath == "/dl/pkg.bin") { c.Response.OutputStream.Write (pkg, 0, pkg.Length); c.Response.Close (); return; }
				if (none) { c.Response.StatusCode = 204; c.Response.Close (); return; }
				Assert.Equal ("S1", c.Request.QueryString["serial"]);
				Assert.Equal ("100", c.Request.QueryString["version"]);
				NetT.Reply (c, "machineversion=200\ndisplayversion=2.0\nbranch=stable\npriority=Major\ntype=Zalsabex\nupdateurl=" + srv.Url + "dl/pkg.bin\nchangelog=fixes\n more\n");
			});
			using (srv) {
				// The URL is read once per process, when Updater is first used.
				EldelinCommandLine.Inject ("updaterurl", srv.Url + "update/");
				Assert.Equal (srv.Url + "update/", NetworkLocalTests.Private (typeof (Updater), "_updater_url"));
				var u = Updater.Instance;
				var found = new TaskCompletionSource<Update> ();
				var notneeded = new TaskCompletionSource<bool> ();
				var done = new TaskCompletionSource<Update> ();
				UpdateAvailableDelegate onfound = up => found.TrySetResult (up);
				UpdateNotNeededDelegate onnone = () => notneeded.TrySetResult (true);
				DownloadCompletedDelegate ondone = up => done.TrySetResult (up);
				ScanFailedDelegate onfail = e => found.TrySetException (e);
				u.UpdateAvailable += onfound; u.UpdateNotNeeded += onnone; u.DownloadCompleted += ondone; u.ScanFailed += onfail;
				try {
					u.ScanOnce ("S1", "user", "Zalsabex", "stable", new Eldelin.Version (100, "1.0", "stable"));
					var up = NetT.Wait (found.Task);
					Assert.Equal (new object[] { 200, UpdatePriority.Major, UpdateType.Zalsabex, false }, new object[] { up.Version.MachineValue, up.Priority, up.Type, up.IsDownloaded });
					u.DownloadUpdate (up);
					Assert.Same (up, NetT.Wait (done.Task));
					Assert.Equal (pkg, File.ReadAllBytes (up.PathOnDisk));
					File.Delete (up.PathOnDisk);

					none = true;
					u.ScanOnce ("S1", "user", "Zalsabex", "stable", new Eldelin.Version (200, "2.0", "stable"));
					Assert.True (NetT.Wait (notneeded.Task));
				} finally {
					u.UpdateAvailable -= onfound; u.UpdateNotNeeded -= onnone; u.DownloadCompleted -= ondone; u.ScanFailed -= onfail;
				}
			}
		});
	}

	[Fact]
	public void Stats_CountsEventsOnlyWhileEnabled () {
		var before = Stats.Enable;
		try {
			Stats.Enable = false;
			Stats.ReportEvent ("nettest", "off");
			Stats.Enable = true;
			Stats.ReportEvent ("nettest", "on");
			Stats.ReportEvent ("nettest", "on");
			var cat = Stats.Snapshot.Categories.Single (c => c.Name == "nettest");
			Assert.Equal ("on=2", string.Join (",", cat.Events.Select (e => e.Name + "=" + e.HitCount)));
		} finally { Stats.Enable = before; }
	}
}
}
