// Tests of 001_CalriRio's jobs: crash handling, support packages and their upload, remote support over Moo,
// cloud RPC, credentials, profiling, usage counters, tags, sort keys and the clock. Every server is started
// here on 127.0.0.1. SupportPackage is internal to the program, so it is reached by reflection.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Formats.Tar;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Base;
using Eldelin;
using Eldelin.Client;
using Eldelin.Exceptions;
using Eldelin.Msg.Metadata;
using Eldelin.Support;
using Messaging;
using Xunit;
using Zalsabex.Moo;

// Loaded by DOTNET_STARTUP_HOOKS into the child process of the crash test (and nowhere else).
internal class StartupHook
{
	/// <summary>
	/// A startup hook runs before the child's Main.
	/// </summary>
	public static void Initialize()
	{
		var file = Environment.GetEnvironmentVariable("CALRIRIO_CRASH_FILE");
		// Without the variable the hook does nothing, so loading it in any other process is
		// harmless.
		if (file == null)
			return;
		UnhandledExceptionManager.Init(new UnhandledExceptionManagerHooks(),
			info => File.WriteAllText(file, info.ExceptionType + "\n" + info.Description + "\n" + info.SystemInfo));
		// The exception is unhandled on its own thread, so the process ends through the manager.
		new Thread(() => { throw new InvalidOperationException("calririo crash"); }).Start();
		// Sleeping keeps Main from running before that happens; 20 s is under the parent's 30 s
		// wait.
		Thread.Sleep(20000);
	}
}

namespace MilaTor.Tests
{
	static class CR
	{
		/// <summary>
		/// Any public type of the program gives its assembly, and internal types are then found by
		/// name.
		/// </summary>
		public static readonly Assembly Program = typeof(RemoteSupport).Assembly;

		public static string TempDir()
		{
			// The "N" GUID makes each folder unique, so tests never share files.
			var d = Path.Combine(Path.GetTempPath(), "calririo-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(d);
			return d;
		}

		public static int FreePort()
		{
			// Port 0 lets the OS pick a free port; the listener is stopped so the caller can bind
			// that number.
			var l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		public static T Wait<T>(Task<T> t, int ms = 10000)
		{
			// A hang fails with "timed out" after ms (10 s by default) instead of blocking the
			// run.
			Assert.True(t.Wait(ms), "timed out");
			return t.Result;
		}

		public static byte[] ReadAll(Stream s)
		{
			var ms = new MemoryStream();
			s.CopyTo(ms);
			return ms.ToArray();
		}

		public static object NewSupportPackage(string id, string clientinfo)
		{
			return Activator.CreateInstance(Program.GetType("Eldelin.Support.SupportPackage"), id, clientinfo);
		}
	}

	// An app-data folder of its own (through XDG_DATA_HOME) with logs, settings and registry in it.
	sealed class AppData : IDisposable
	{
		/// <summary>
		/// The previous value is captured before the constructor replaces it; restoring null
		/// removes the variable.
		/// </summary>
		readonly string _old = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
		public readonly string Dir;

		public AppData()
		{
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", CR.TempDir());
			// Read after XDG_DATA_HOME changes, so Dir lies inside the new temp folder.
			Dir = Base.Utils.GetLocalApplicationDataDirectory();
			Put("Logs/app.log", "log line");
			// An "_"-prefixed archived log is planted beside the live one so tests can show it is
			// left out.
			Put("Logs/_app.01.log", "archived");
			Put("Settings/volume", "42");
			Put("Database/Registry/Client/clockskew", "0");
		}

		public void Put(string rel, string text)
		{
			var p = Path.Combine(Dir, rel);
			Directory.CreateDirectory(Path.GetDirectoryName(p));
			File.WriteAllText(p, text);
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", _old);
		}
	}

	// An HttpListener on 127.0.0.1; each request is handled on a thread of its own (a long poll holds one), then its response closed.
	sealed class Http : IDisposable
	{
		readonly HttpListener _l = new HttpListener();
		public readonly string Url;

		public Http(Action<HttpListenerContext> handle)
		{
			// HttpListener prefixes must end in "/".
			Url = "http://127.0.0.1:" + CR.FreePort() + "/";
			_l.Prefixes.Add(Url);
			_l.Start();
			new Thread(() => {
				while (true) {
					HttpListenerContext c;
					// GetContext throws once the listener is closed, which ends the accept loop.
					try { c = _l.GetContext(); } catch { return; }
					// Each request gets its own background thread, so a long poll held in handle
					// never blocks later requests. Handler exceptions are swallowed, and the
					// response is always closed.
					new Thread(() => {
						try { handle(c); } catch { }
						try { c.Response.Close(); } catch { }
					}) { IsBackground = true }.Start();
				}
			}) { IsBackground = true }.Start();
		}

		public void Dispose()
		{
			_l.Close();
		}
	}

	/// <summary>
	/// Tests in one collection never run in parallel; these change environment variables and static
	/// state.
	/// </summary>
	[Collection("global")]
	public class CalriRioSupportTests
	{
		[Fact]
		public void UnhandledExceptionOnAThread_GivesTheHandlerItsInfo_ThenExitsCritical6()
		{
			// The test assembly runs as a child program so the crash ends the child, not the test
			// host. When this host is not dotnet, "dotnet" from the PATH is used.
			var dll = typeof(StartupHook).Assembly.Location;
			var file = Path.Combine(CR.TempDir(), "crash.txt");
			var host = Environment.ProcessPath;
			if (host == null || !Path.GetFileName(host).StartsWith("dotnet"))
				host = "dotnet";
			var psi = new ProcessStartInfo(host, "exec \"" + dll + "\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
			psi.Environment["DOTNET_STARTUP_HOOKS"] = dll;
			psi.Environment["CALRIRIO_CRASH_FILE"] = file;
			using (var p = Process.Start(psi)) {
				// Both pipes are drained so a full buffer cannot stall the child before it exits.
				p.StandardOutput.ReadToEndAsync();
				p.StandardError.ReadToEndAsync();
				Assert.True(p.WaitForExit(30000), "child did not exit");
				Assert.Equal((int)Base.Exit.Critical6, p.ExitCode);
			}
			var text = File.ReadAllText(file);
			// The first line is the exception type, written first by the hook.
			Assert.StartsWith("System.InvalidOperationException\n", text);
			Assert.Contains("Exception Message:     calririo crash", text);
			Assert.Contains("Device Serial Number:", text);
		}

		[Fact]
		public void SupportPackage_TarGzipHoldsLogsSettingsRegistryAndSystemInfo_ButNoArchivedLogs()
		{
			using (var ad = new AppData()) {
				var tgz = (string)CR.Program.GetType("Eldelin.Support.SupportPackage").GetMethod("WriteTarGzip").Invoke(CR.NewSupportPackage("t2", "client: test"), null);
				var names = new Dictionary<string, string>();
				using (var r = new TarReader(new GZipStream(File.OpenRead(tgz), CompressionMode.Decompress))) {
					TarEntry e;
					while ((e = r.GetNextEntry()) != null)
						names[e.Name] = new StreamReader(e.DataStream).ReadToEnd();
				}
				File.Delete(tgz);
				// Every entry sits under a folder named after the archive without ".tgz".
				var top = Path.GetFileNameWithoutExtension(tgz) + "/";
				Assert.Equal("log line", names[top + "Logs/app.log"]);
				Assert.DoesNotContain(top + "Logs/_app.01.log", names.Keys);
				Assert.Equal("42", names[top + "Settings/volume"]);
				// Registry files appear without the "Database/" prefix they have on disk.
				Assert.Equal("0", names[top + "Registry/Client/clockskew"]);
				Assert.Contains("client: test", names[top + "system_info.txt"]);
			}
		}

		[Fact]
		public void PostSupportPackage_SendsThePackageAsMultipartToSupportUrl_AndReportsTheStatus()
		{
			var bodies = new List<string>();
			using (var ad = new AppData())
			using (var srv = new Http(c => {
				// Latin1 maps each byte to one char, so the gzip bytes survive intact for the
				// regex.
				var body = Encoding.Latin1.GetString(CR.ReadAll(c.Request.InputStream));
				lock (bodies) bodies.Add(c.Request.ContentType + "\n" + body);
				// The path picks the status: /ok gives 200, /missing gives 404, anything else 400.
				c.Response.StatusCode = c.Request.Url.AbsolutePath == "/ok" ? 200 : c.Request.Url.AbsolutePath == "/missing" ? 404 : 400;
			})) {
				// the UI's call, through RootBase, to the address -supporturl= names
				var root = new RootBase("Zalsabex", false, null, null, null);
				Func<string, string> send = path => {
					var said = new TaskCompletionSource<string>();
					// Injecting null clears the option, which gives the "no support address"
					// answer.
					EldelinCommandLine.Inject("supporturl", path == null ? null : srv.Url + path);
					root.method_post_support_package("t3", r => said.TrySetResult(r));
					return CR.Wait(said.Task);
				};
				Assert.Equal("Success", send("ok"));
				Assert.Equal("NotFound", send("missing"));
				Assert.Equal("BadRequest", send("bad"));
				Assert.Equal("no support address is set (-supporturl=)", send(null));
				// The \1 backreference ties the boundary to the body. \2 requires filename to
				// repeat the part name. The body must begin with the gzip header bytes.
				var m = Regex.Match(bodies[0], "^multipart/form-data; boundary=(_=[0-9a-f]+)\n--\\1\r\nContent-Disposition: form-data; name=\"(support_t3_[^\"]*\\.tgz)\"; filename=\"\\2\";\r\nContent-Type: application/octet-stream\r\n\r\n\u001f\u008b");
				Assert.True(m.Success, bodies[0].Substring(0, Math.Min(300, bodies[0].Length)));
				Assert.EndsWith("\r\n--" + m.Groups[1].Value + "--\r\n", bodies[0]);
				// The temporary .tgz is gone once the upload is done.
				Assert.False(File.Exists(Path.Combine(Base.Utils.GetTempPath(), m.Groups[2].Value)));
			}
		}

		[Fact]
		public void UploadLogsPushCommand_ZipsTheFiles_AndUploadsThemInThreeSteps()
		{
			var calls = new List<string>();
			var upload = new TaskCompletionSource<byte[]>();
			using (var ad = new AppData())
			using (var srv = new Http(c => {
				var body = CR.ReadAll(c.Request.InputStream);
				lock (calls) calls.Add(c.Request.HttpMethod + " " + c.Request.Url.Query);
				if (c.Request.QueryString["action"] == "upload")
					upload.TrySetResult(body);
			})) {
				ZalsabexPush.InitInstance("client", "calririo", new JDictionary());
				// The folder "Extra/dir" and the name "a:b.txt" come out in the zip as
				// "Extra_dir/a_b.txt".
				ClientSupport.AddClientFilesDelegate(() => new[] { Tuple.Create("Extra/dir", "a:b.txt", Encoding.UTF8.GetBytes("extra")) });
				ClientSupport.Init(false);
				PushCommands.Instance.Run(new JDictionary { { "namespace", "zalsabex" }, { "command", "upload_logs_and_settings2" }, { "url", srv.Url + "up" } });
				var zip = CR.Wait(upload.Task);
				// Three steps in order: init with a file name, starting with the exact zip size,
				// then a PUT carrying the zip itself.
				Assert.Equal(3, calls.Count);
				Assert.Matches("^POST \\?action=init&filename=Logs-client_calririo-[0-9T.Z]+\\.zip$", calls[0]);
				Assert.Equal("POST ?action=starting&size=" + zip.Length, calls[1]);
				Assert.Equal("PUT ?action=upload", calls[2]);
				using (var z = new ZipArchive(new MemoryStream(zip))) {
					var names = z.Entries.Select(e => e.FullName).ToList();
					Assert.Contains("Device Serial Number", new StreamReader(z.GetEntry("system_info.txt").Open()).ReadToEnd());
					Assert.Equal("log line", new StreamReader(z.GetEntry("ZalsabexLogs/app.log").Open()).ReadToEnd());
					Assert.DoesNotContain("ZalsabexLogs/_app.01.log", names);
					Assert.Contains("ZalsabexSettings/volume", names);
					Assert.Contains("ZalsabexRegistry/Client/clockskew", names);
					Assert.Contains("Extra_dir/a_b.txt", names);
				}
			}
		}

		[Fact]
		public void Kart_HitsDataAndStates_AreFlushedIntoTheDatabase_AndReadBackAsASnapshot()
		{
			using (var ad = new AppData()) {
				var flushed = new ManualResetEventSlim();
				Action onflush = () => flushed.Set();
				Kart.FlushRequired += onflush;
				try {
					Kart.LogHit(7);
					// LogHit(7) and LogHit(7, 2) add up to 3 for id 7, which the expected hit
					// below encodes.
					Kart.LogHit(7, 2);
					Kart.LogData(8, "hello");
					Kart.LogState(9, 5, true);
					// Hits reach the database on a flush, so the test waits up to 5 s for
					// FlushRequired before reading.
					Assert.True(flushed.Wait(5000));
				} finally {
					Kart.FlushRequired -= onflush;
				}
				byte[] snapshot = null;
				Kart.PostNow(s => { snapshot = s.Data; return false; });
				Assert.NotNull(snapshot);
				var hit = new KartHitLog(7, 3, DateTime.UtcNow);
				// A stored hit is its key followed by its value, so both must appear back to back
				// in the snapshot.
				Assert.True(Contains(snapshot, hit.DBKey.Concat(hit.DBValue).ToArray()));
				var state = new KartStateLog(9, 5, DateTime.UtcNow);
				Assert.True(Contains(snapshot, state.DBKey));
				Assert.True(Contains(snapshot, new KartDataLog(8, "hello", DateTime.UtcNow).DBValue));
			}
		}

		static bool Contains(byte[] a, byte[] b)
		{
			return a.AsSpan().IndexOf(b) != -1;
		}

		[Fact]
		public void RealTime_WithUseSystemTime_GivesTheSystemClock_WithoutTheNetwork()
		{
			var old = EldelinSettings.DefaultRoot;
			// Settings are written under a temp root, and the old root is restored in finally.
			EldelinSettings.DefaultRoot = CR.TempDir();
			try {
				EldelinSettings.Get("use_system_time").Bool = true;
				// read once, when RealTime is first used; without it GetUtcNowSafe would ask an NTP server
				Assert.True((bool)typeof(RealTime).GetField("_useSystemTime", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
				// The clock is checked to within 1 s of the system clock.
				Assert.InRange((RealTime.UtcNow - DateTime.UtcNow).TotalSeconds, -1, 1);
				Result<DateTime> got = null;
				RealTime.GetUtcNowSafe(-1, r => got = r);
				Assert.NotNull(got);
				Assert.True(got.IsSuccess);
				Assert.InRange((got.Value - DateTime.UtcNow).TotalSeconds, -1, 1);
			} finally {
				EldelinSettings.DefaultRoot = old;
			}
		}

		[Fact]
		public void Profiling_PebbleTableAndMessage_AndDiagLogEventsReachTheirSubscribers()
		{
			Pebble.BeginRequest("req");
			Pebble.StartTimerWithHit("load");
			// The timer's start hit plus RecordHit's 2 gives a count of 3.
			Pebble.RecordHit("load", 2);
			Pebble.StopTimer("load");
			Pebble.RecordTrace("trace", "line one");
			Pebble.SetAttribute("Zone", "kitchen");
			var msg = Pebble.EndRequest("req").ToMessage();
			Assert.Equal(3, msg.HitCounters.Single(h => h.Name == "load").Count);
			// EndRequest adds an "Overall" timer named after the request.
			Assert.Contains(msg.Timers, t => t.Name == "Overall req");
			var text = Pebble.ToString(msg);
			Assert.Matches(" load +\\|     3 \\| +[0-9.]+ms \\| +[0-9.]+ms \\| +[0-9.]+ms \\|", text);
			// Removing "\r" makes the check pass with either line ending.
			Assert.Contains("trace:\n\tline one\n", text.Replace("\r", ""));
			Assert.Matches(" Zone +\\| kitchen", text);

			var pebbles = new TaskCompletionSource<string>();
			var messages = new TaskCompletionSource<string>();
			DiagLog.PebbleDelegate onpebble = (s, m) => pebbles.TrySetResult(s + ":" + m.Attributes.Single(a => a.Name == "Zone").Value);
			DiagLog.MessageDelegate onmessage = (s, m) => messages.TrySetResult(m);
			DiagLog.Pebble += onpebble;
			DiagLog.Message += onmessage;
			try {
				DiagLog.WritePebble("test", msg);
				DiagLog.IsEnabled = true;
				DiagLog.WriteMessage("n={0}", 5);
				Assert.Equal("test:kitchen", CR.Wait(pebbles.Task));
				Assert.Equal("n=5", CR.Wait(messages.Task));
			} finally {
				// Static switches and handlers are reset so they cannot leak into other tests.
				DiagLog.IsEnabled = false;
				DiagLog.Pebble -= onpebble;
				DiagLog.Message -= onmessage;
			}
		}
	}

	public class CalriRioRemoteTests
	{
		// the program registers its push and remote support commands at its start (ApplicationCommon.Init2)
		public CalriRioRemoteTests() { ClientSupport.Init(false); }

		// The far end of a Moo connection over a websocket that HttpListener accepted.
		sealed class ServerWebSocketTransport : MooTransport
		{
			readonly WebSocket _ws;
			readonly MooMessageParser _parser = new MooMessageParser();
			readonly MooMessageFormatter _formatter = new MooMessageFormatter();

			public ServerWebSocketTransport(WebSocket ws) { _ws = ws; }
			/// <summary>
			/// Always reports the current time.
			/// </summary>
			public DateTime LastActive { get { return DateTime.UtcNow; } }
			public int MaxMessageSize { get; set; }
			public void Dispose() { _ws.Dispose(); }

			public async Task SendMessageAsync(MooMessage msg)
			{
				var ms = new MemoryStream();
				_formatter.FormatMessage(msg, ms);
				await _ws.SendAsync(new ArraySegment<byte>(ms.ToArray()), WebSocketMessageType.Binary, true, CancellationToken.None);
			}

			public async Task<MooMessage> ReceiveMessageAsync()
			{
				var ms = new MemoryStream();
				var buf = new byte[4096];
				WebSocketReceiveResult r;
				// One Moo message may span several websocket frames, so chunks are gathered until
				// EndOfMessage. A Close frame yields null.
				do {
					r = await _ws.ReceiveAsync(new ArraySegment<byte>(buf), CancellationToken.None);
					if (r.MessageType == WebSocketMessageType.Close)
						return null;
					ms.Write(buf, 0, r.Count);
				} while (!r.EndOfMessage);
				MooMessage m;
				Assert.True(_parser.TryParse(ms.ToArray(), 0, (int)ms.Length, out m));
				return m;
			}
		}

		static MooMessage Ask(MooConnection peer, string name, string json = null)
		{
			// The JSON body is set only when given. The helper waits up to 10 s for the single
			// answer.
			var req = new MooMessage { Name = name };
			if (json != null) {
				req.ContentType = "application/json";
				req.Content.Set(json);
			}
			var answer = new TaskCompletionSource<MooMessage>();
			peer.Request(req, m => answer.TrySetResult(m));
			return CR.Wait(answer.Task);
		}

		static void Session(Task<MooConnection> accepted)
		{
			// The echo handler answers "Echoed" with the request's own JSON.
			RemoteSupportCommands.Instance.Register("calririo_echo", (cx, msg) => cx.Complete("Echoed", msg.GetJDictionaryContent()));
			var peer = CR.Wait(accepted);
			var echoed = Ask(peer, "calririo_echo", "{\"x\":1}");
			Assert.Equal("Echoed", echoed.Name);
			Assert.Equal("application/json", echoed.ContentType);
			// The comparison ignores spaces in the answer's JSON.
			Assert.Equal("{\"x\":1}", echoed.Content.AsString().Replace(" ", ""));
			// Unregistered names answer "InvalidRequest".
			Assert.Equal("InvalidRequest", Ask(peer, "calririo_nosuch").Name);
			var info = Ask(peer, "get_system_info");
			Assert.Equal("Success", info.Name);
			Assert.Contains((JList)info.GetJDictionaryContent()["system_info"], l => ((string)l).StartsWith("Device Serial Number:"));
			// exit is answered with null rather than a message.
			Assert.Null(Ask(peer, "exit"));
		}

		[Fact]
		public void RemoteSupportOverWebSocket_AnswersNamedRequests_AndClosesOnExit()
		{
			var accepted = new TaskCompletionSource<MooConnection>();
			using (var srv = new Http(c => {
				// Blocking on .Result is acceptable because each request has its own thread.
				var ws = c.AcceptWebSocketAsync(null).Result.WebSocket;
				var moo = new MooConnection(new ServerWebSocketTransport(ws));
				var closed = new ManualResetEventSlim();
				moo.Disconnected += r => closed.Set();
				moo.Start();
				accepted.TrySetResult(moo);
				// Holds the request thread until the Moo connection drops (at most 10 s), keeping
				// the websocket open.
				closed.Wait(10000);
			})) {
				new RemoteSupport("ws" + srv.Url.Substring(4));
				Session(accepted.Task);
			}
		}

		[Fact]
		public void RemoteSupportPushOverMooTcp_SendsRaatIdAndZone_ThenAnswersNamedRequests()
		{
			var zone = Guid.NewGuid();
			var l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			try {
				var accepted = Task.Run(() => {
					var sock = l.AcceptSocket();
					// The hello is 21 bytes: "raat1" then the 16-byte zone GUID. Receive may
					// return fewer bytes, hence the loop.
					var hello = new byte[5 + 16];
					for (int n = 0; n < hello.Length; )
						n += sock.Receive(hello, n, hello.Length - n, SocketFlags.None);
					Assert.Equal("raat1", Encoding.UTF8.GetString(hello, 0, 5));
					Assert.Equal(zone, new Guid(hello.AsSpan(5)));
					var moo = new MooConnection(new MooSocketTransport(sock));
					moo.Start();
					return moo;
				});
				PushCommands.Instance.Run(new JDictionary { { "namespace", "zalsabex" }, { "command", "remote_support" },
					{ "url", "mootcp://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/raat1/" + UID.EncodeGUIDLong(zone) } });
				Session(accepted);
			} finally {
				l.Stop();
			}
		}

		// The soovice endpoints: frames on the long-poll response are [4 unused][type][int64 BE seq][int32 BE size][body].
		sealed class Soovice : IDisposable
		{
			public readonly Http Http;
			readonly BlockingCollection<byte[]> _frames = new BlockingCollection<byte[]>();
			long _seq;
			public string Service;
			public readonly TaskCompletionSource<int> Unsubscribed = new TaskCompletionSource<int>();

			public Soovice()
			{
				Http = new Http(_Handle);
			}

			/// <summary>
			/// Reads a big-endian int32 at p; bytes 00 00 01 02 give 258.
			/// </summary>
			static int BE(byte[] b, int p) { return (b[p] << 24) | (b[p + 1] << 16) | (b[p + 2] << 8) | b[p + 3]; }

			void _Queue(byte type, byte[] body)
			{
				// The 17-byte header is 4 unused, 1 type, 8 seq and 4 size; the unused bytes stay
				// zero.
				var f = new byte[17 + body.Length];
				f[4] = type;
				// Interlocked gives concurrent requests distinct sequence numbers, starting at 1.
				long seq = Interlocked.Increment(ref _seq);
				for (int i = 0; i < 8; i++) f[5 + i] = (byte)(seq >> (56 - 8 * i));
				for (int i = 0; i < 4; i++) f[13 + i] = (byte)(body.Length >> (24 - 8 * i));
				body.CopyTo(f, 17);
				_frames.Add(f);
			}

			void _Handle(HttpListenerContext c)
			{
				var path = c.Request.Url.AbsolutePath;
				if (path == "/soovice/response") {
					// Chunked and flushed after every frame, so the client sees each one as it is
					// queued. The loop ends when Dispose calls CompleteAdding.
					c.Response.SendChunked = true;
					var o = c.Response.OutputStream;
					o.Flush();
					foreach (var f in _frames.GetConsumingEnumerable()) {
						o.Write(f, 0, f.Length);
						o.Flush();
					}
					return;
				}
				var b = CR.ReadAll(c.Request.InputStream);
				Assert.Equal((uint)SooviceMessageI2O.Request, (uint)BE(b, 0));
				Assert.Equal(b.Length - (path == "/soovice/request" ? 0 : 4), BE(b, 4) - (path == "/soovice/request" ? 0 : 4));
				// A length byte at 24 and the UTF-8 name at 25, plus the versions at 16 and 20,
				// give "métadonnées/1.2". The length counts bytes, so "é" counts as two.
				int pos = 25 + b[24];
				Service = Encoding.UTF8.GetString(b, 25, b[24]) + "/" + BE(b, 16) + "." + BE(b, 20);
				if (path == "/soovice/request") {
					int id = BinaryHelper.ReadInteger(b, ref pos);
					var req = (Credit)BinaryMessageUtils.ReadOptionalMessage(b, ref pos);
					var ms = new MemoryStream();
					// The reply carries the request id, a false flag (the client's err comes back
					// false), then the Credit with "re: " before the role.
					BinaryHelper.WriteInteger(id, ms);
					BinaryHelper.WriteBoolean(false, ms);
					BinaryMessageUtils.WriteOptionalMessage(new Credit { PerformerId = req.PerformerId, Role = "re: " + req.Role }, ms);
					_Queue((byte)SooviceMessageO2I.Response, ms.ToArray());
				} else if (path == "/soovice/subscribe") {
					// Skips the four bytes between the name and the criteria.
					pos += 4;
					var criteria = (Credit)BinaryMessageUtils.ReadOptionalMessage(b, ref pos);
					_Queue((byte)SooviceMessageO2I.Message, FSEMessageHelper.EncodeBinaryMessage(new Credit { PerformerId = criteria.PerformerId, Role = "event for " + criteria.Role }));
				} else if (path == "/soovice/unsubscribe") {
					// The int here is the subscription id, checked against what
					// SubscribeBestEffort returned.
					Unsubscribed.TrySetResult(BE(b, pos));
				}
			}

			public void Dispose()
			{
				// Ends the long poll's loop before the listener closes.
				_frames.CompleteAdding();
				Http.Dispose();
			}
		}

		[Fact]
		public void CloudConnection_AnswersARequest_AndDeliversABestEffortMessageToItsSubscriber()
		{
			// Registers the metadata messages so Credit can be read and written.
			MetadataMessages.Init();
			using (var srv = new Soovice()) {
				var cc = new CloudConnection(srv.Http.Url.TrimEnd('/'));
				var events = new TaskCompletionSource<IMessage>();
				cc.BestEffortMessageReceived += m => events.TrySetResult(m);
				cc.Connect();
				try {
					var answer = new TaskCompletionSource<Tuple<IMessage, bool>>();
					cc.GetService("métadonnées", 1, 2).SendRequest(new Credit { PerformerId = new Sooid(2, "p1"), Role = "who" }, (m, err) => answer.TrySetResult(Tuple.Create(m, err)));
					var got = CR.Wait(answer.Task);
					Assert.False(got.Item2);
					Assert.Equal("re: who", ((Credit)got.Item1).Role);
					Assert.Equal("métadonnées/1.2", srv.Service);

					int sub = cc.SubscribeBestEffort("news", 3, 4, new Credit { PerformerId = new Sooid(2, "p2"), Role = "p2" });
					Assert.Equal("event for p2", ((Credit)CR.Wait(events.Task)).Role);
					Assert.Equal("news/3.4", srv.Service);
					cc.UnsubscribeBestEffort("news", 3, 4, sub);
					Assert.Equal(sub, CR.Wait(srv.Unsubscribed.Task));
					Assert.True(cc.IsConnected);
				} finally {
					cc.Disconnect();
				}
				Assert.Equal(CloudConnection.Status.Disconnected, cc.ConnectionStatus);
			}
		}
	}

	public class CalriRioDataTests
	{
		[Fact]
		public void Credentials_RoundTripThroughEncryption_AndACredentialsFile()
		{
			var s = EncryptedAccountHelper.EncryptString("pässword");
			Assert.NotEqual("pässword", s);
			Assert.Equal("pässword", EncryptedAccountHelper.DecryptString(s));
			var h = EncryptedAccountHelper.EncryptString16("secret");
			// 32 hex digits stand for 16 bytes.
			Assert.Matches("^[0-9a-fA-F]{32}$", h);
			Assert.Equal("secret", EncryptedAccountHelper.DecryptString16(h));

			string login, password;
			Assert.True(CredentialsUtils.UnpackLoginPasswordCredentials(CredentialsUtils.PackLoginPasswordCredentials("me@example.org", "pw"), out login, out password));
			Assert.Equal(new[] { "me@example.org", "pw" }, new[] { login, password });

			var file = Path.Combine(CR.TempDir(), "Accounts", "cloud");
			EncryptedAccountHelper.Save(file, "me", "pw2");
			Assert.DoesNotContain("pw2", File.ReadAllText(file));
			Assert.True(EncryptedAccountHelper.Load(file, out login, out password));
			Assert.Equal(new[] { "me", "pw2" }, new[] { login, password });
			// Saving a null login and password makes the next Load fail.
			EncryptedAccountHelper.Save(file, null, null);
			Assert.False(EncryptedAccountHelper.Load(file, out login, out password));
		}

		[Fact]
		public void MusicTags_FromTagGroups_ToTypedFields_AndBackToCleanTags()
		{
			var tags = new MultiDictionary<string, string>();
			tags.Add("title", "Blue in Green");
			tags.Add("album", "Kind of Blue (Disc 2)");
			tags.Add("artist", "Miles Davis; Bill Evans");
			tags.Add("date", "1959-08-17");
			// "3/12" becomes track 3 of 12.
			tags.Add("tracknumber", "3/12");
			tags.Add("genre", "Jazz;Modal");
			tags.Add("tidaltrackid", "12345");
			// The path's "CD 2" and "03" give the FromFilename values 2 and 3.
			var mt = new MusicTags(tags, "/music/Kind of Blue/CD 2/03 Blue in Green.flac");
			Assert.Equal("Blue in Green", mt.Title);
			// "(Disc 2)" is taken out of the album title and becomes MediaNumber 2.
			Assert.Equal("Kind of Blue", mt.Album);
			Assert.Equal(2, mt.MediaNumber);
			Assert.Equal(3, mt.TrackNumber);
			Assert.Equal(12, mt.TrackCount);
			Assert.Equal(3, mt.TrackNumberFromFilename);
			Assert.Equal(2, mt.MediaNumberFromFilename);
			Assert.Equal("1959-08-17", mt.ReleaseDate.ToTagString());
			Assert.Equal(new[] { "Miles Davis", "Bill Evans" }, mt.Performers);
			Assert.Equal(new[] { "Jazz", "Modal" }, mt.Genres);
			Assert.Equal("12345", mt.TidalTrackId.Value.StringData);

			// a false flag and a month-only date survive the round trip
			mt.IsSingle = false;
			mt.OriginalReleaseDate = new NullDateValue(1959, 8);
			var clean = mt.ToCleanTags();
			// False is written as "0", not dropped.
			Assert.Equal(new[] { "0" }, clean.GetValues("ISSINGLE"));
			Assert.Equal(new[] { "1959-08" }, clean.GetValues("ORIGINALRELEASEDATE"));
			Assert.Equal(new[] { "3" }, clean.GetValues("TRACKNUMBER"));
			Assert.Equal(new[] { "12" }, clean.GetValues("TRACKCOUNT"));
			Assert.Equal(new[] { "Jazz", "Modal" }, clean.GetValues("GENRE"));
			var again = new MusicTags(clean);
			Assert.Equal(mt.Title, again.Title);
			Assert.Equal(mt.ReleaseDate.ToDateTime(), again.ReleaseDate.ToDateTime());
			Assert.Equal(mt.Performers, again.Performers);
			Assert.False(again.IsSingle);
			Assert.Equal("12345", again.TidalTrackId.Value.StringData);
			Assert.Contains("TITLE ==> Blue in Green", again.ToString());
		}

		[Fact]
		public void SortSearchAndMergeKeys_FoldArticlesAccentsAndPunctuation_AndVariousArtistsIsRecognised()
		{
			// Sort keys drop a leading "The", trim, lowercase and fold accents. "/" becomes a
			// space, and the apostrophe is dropped.
			Assert.Equal("beatles", KeyNameHelper.DefaultSortKey("The Beatles"));
			Assert.Equal("beyonce", KeyNameHelper.DefaultSortKey("  Beyoncé "));
			Assert.Equal("ac dc", KeyNameHelper.DefaultSortKey("AC/DC"));
			Assert.Equal("arent we", KeyNameHelper.DefaultSortKey("Aren't We"));
			// Search keys drop "." without adding a space, giving "drdre".
			Assert.Equal("drdre", KeyNameHelper.DefaultSearchKey("Dr.Dre"));
			Assert.Equal("sigur ros", KeyNameHelper.DefaultSearchKey("Sigur Rós"));
			Assert.Equal("bjorkhomogenic", KeyNameHelper.DefaultMergeKey("Björk - Homogenic!"));
			// "Œ" folds to "oe".
			Assert.Equal("oeuvres", KeyNameHelper.DefaultSortKey("Œuvres"));
			Assert.True(Munge.IsVariousArtistsString("Various Artists"));
			Assert.True(Munge.IsVariousArtistsString("V.A."));
			Assert.False(Munge.IsVariousArtistsString("Miles Davis"));
			Assert.True(Munge.IsUnknownComposerString("Unknown Composer"));
			Assert.True(Munge.IsAlbumTitleSoundtrack("Star Wars OST 1977"));
			Assert.True(Munge.IsPerformerNameSoundtrack("Blade Runner OST"));
			// "Ghost" ends in "ost" but is not the word OST, so the title is not a soundtrack.
			Assert.False(Munge.IsAlbumTitleSoundtrack("Blade Runner Ghost"));
		}
	}
}
