using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Base;
using Eldelin;
using LevelDb;
using Xunit;

namespace MilaTor.Tests {

static class BaseT {
	public static string TempDir () {
		// A unique directory per call, since an open Database locks its directory and tests run in
		// parallel.
		var d = Path.Combine (Path.GetTempPath (), "basetests-" + Guid.NewGuid ().ToString ("N"));
		Directory.CreateDirectory (d);
		return d;
	}

	public static void Wait (WaitHandle h) {
		// A five-second cap, so a hang fails the test instead of stalling the run.
		Assert.True (h.WaitOne (5000), "timed out");
	}
}

// 004/005: threads and dispatch.
public class BaseThreadTests {
	[Fact]
	public void WorkQueue_GivesHighItemsFirstThenInOrder () {
		var q = new WorkQueue<int> ();
		// The high item must come out ahead of the two earlier ones, and the rest keep FIFO order.
		q.Enqueue (1); q.Enqueue (2); q.EnqueueHigh (9);
		int a, b, c, d;
		q.Dequeue (out a); q.Dequeue (out b); q.Dequeue (out c);
		Assert.Equal (new[] { 9, 1, 2 }, new[] { a, b, c });
		// On an empty queue, the timed Dequeue returns false rather than blocking.
		Assert.False (q.Dequeue (out d, TimeSpan.FromMilliseconds (10)));
	}

	[Fact]
	public void WorkQueueThread_RunsRequestsInOrderOnItsThread_AndCallingThreadPostsBack () {
		var wq = new WorkQueueThread<int> ("basetests");
		var got = new List<int> ();
		wq.ProcessRequest += r => got.Add (r);
		wq.Start ();
		for (int i = 0; i < 5; i++) wq.QueueRequest (i);
		CallingThread ct = null;
		SynchronizationContext cx = null;
		// Send waits for the worker, so when it returns the five earlier requests have run and got
		// can be read here without a lock.
		wq.Send (_ => { ct = CallingThread.Current; cx = SynchronizationContext.Current; }, null);
		Assert.Equal (new[] { 0, 1, 2, 3, 4 }, got);
		Assert.Same (wq.SynchronizationContext, cx);
		// The test thread is not the worker, so invoking through ct must go through the worker.
		Assert.True (ct.IsInvokeRequired);
		var ran = new ManualResetEvent (false);
		int tid = 0;
		// The post made from the test thread must run on the worker, which is checked by thread
		// id.
		ct.Post (() => { tid = Thread.CurrentThread.ManagedThreadId; ran.Set (); });
		BaseT.Wait (ran);
		Assert.Equal (wq.ManagedThreadId, tid);
		var fired = new ManualResetEvent (false);
		ct.AddOneShotTimer (10, () => fired.Set ());
		BaseT.Wait (fired);
		// Stop, then Join, so the worker has ended before the test returns.
		wq.Stop ();
		wq.Join ();
	}

	[Fact]
	public void CallingThread_WithoutContext_SendRunsOnThePoolAndWaits () {
		// With no context, Send still has to block until the action ends: ran is read right after
		// a 20 ms sleep with no wait.
		var ct = new CallingThread (null, -1);
		var ran = false;
		ct.Send (() => { Thread.Sleep (20); ran = true; });
		Assert.True (ran);
	}

	[Fact]
	public void FIFOThreadPool_RunsInOrder_AndReportsExceptions () {
		// One thread, so enqueue order is run order and the test can compare against 0..9.
		using (var pool = new FIFOThreadPool (1)) {
			var got = new List<int> ();
			Exception seen = null;
			var done = new ManualResetEvent (false);
			pool.UnhandledException += e => seen = e;
			// The throwing item goes first; the test expects it to be reported and the ten items
			// after it to run anyway.
			pool.Enqueue (() => { throw new InvalidOperationException ("x"); });
			for (int i = 0; i < 10; i++) { var n = i; pool.Enqueue (() => got.Add (n)); }
			// work posted through the pool's own context joins the same queue
			pool.Enqueue (() => SynchronizationContext.Current.Post (_ => done.Set (), null));
			BaseT.Wait (done);
			Assert.Equal (Enumerable.Range (0, 10), got);
			Assert.IsType<InvalidOperationException> (seen);
		}
	}

	[Fact]
	public void RequestProcessorThreadPool_RunsOneRequestsWorkSerially_AndNamesTheFailingRequest () {
		using (var pool = new RequestProcessorThreadPool<string> (4)) {
			var got = new List<int> ();
			int busy = 0, overlap = 0;
			var done = new CountdownEvent (10);
			string failed = null;
			var fail = new ManualResetEvent (false);
			pool.UnhandledRequestException += (r, e) => { failed = r; fail.Set (); };
			// The pool has four threads, but work posted through r1's own context must run one
			// item at a time, in order. busy above 1 counts an overlap.
			pool.Enqueue ("r1", () => {
				var cx = SynchronizationContext.Current;
				for (int i = 0; i < 10; i++) {
					var n = i;
					cx.Post (_ => {
						if (Interlocked.Increment (ref busy) > 1) overlap++;
						Thread.Sleep (2);
						got.Add (n);
						Interlocked.Decrement (ref busy);
						done.Signal ();
					}, null);
				}
			});
			// The handler must receive the key of the request that threw.
			pool.Enqueue ("r2", () => { throw new Exception ("bad"); });
			BaseT.Wait (done.WaitHandle);
			BaseT.Wait (fail);
			Assert.Equal (Enumerable.Range (0, 10), got);
			Assert.Equal (0, overlap);
			Assert.Equal ("r2", failed);
		}
	}

	[Fact]
	public void ThreadPoolSynchronizationContext_RunsPostsOneAtATimeInOrder () {
		var tpsc = new ThreadPoolSynchronizationContext ();
		tpsc.Start ();
		Assert.Throws<InvalidOperationException> (() => tpsc.Start ());
		var got = new List<int> ();
		int busy = 0, overlap = 0;
		for (int i = 0; i < 20; i++) {
			var n = i;
			tpsc.Post (() => { if (Interlocked.Increment (ref busy) > 1) overlap++; got.Add (n); Interlocked.Decrement (ref busy); });
		}
		SynchronizationContext cx = null;
		// Send runs after the twenty posts and waits, so got is complete when it returns.
		tpsc.Send (() => cx = SynchronizationContext.Current);
		Assert.Equal (Enumerable.Range (0, 20), got);
		Assert.Equal (0, overlap);
		Assert.Same (tpsc.SynchronizationContext, cx);
		tpsc.Stop ();
		tpsc.Join ();
	}

	[Fact]
	public void ParallelWorkScheduler_RunsAllButAtMostNAtOnce () {
		var s = new ParallelWorkScheduler (2);
		int busy = 0, max = 0;
		var done = new CountdownEvent (8);
		for (int i = 0; i < 8; i++) {
			s.Enqueue (() => {
				var b = Interlocked.Increment (ref busy);
				// max is a read-modify-write from several threads, so it needs the lock.
				lock (done) max = Math.Max (max, b);
				// The sleep makes overlap likely, so the bound of two is actually tested. InRange
				// still accepts a run with no overlap.
				Thread.Sleep (10);
				Interlocked.Decrement (ref busy);
				done.Signal ();
			});
		}
		BaseT.Wait (done.WaitHandle);
		Assert.InRange (max, 1, 2);
	}

	[Fact]
	public void AwaitableBackgroundWork_FinishWaits_AndRethrowsFailure () {
		var x = 0;
		AwaitableBackgroundWork.Start (() => { Thread.Sleep (20); x = 1; }).Finish ();
		Assert.Equal (1, x);
		// xUnit's Throws matches the exact type, so the failure comes back wrapped in a plain
		// Exception with the original as its inner exception.
		var e = Assert.Throws<Exception> (() => AwaitableBackgroundWork.Start (() => { throw new ArgumentException ("a"); }).Finish ());
		Assert.IsType<ArgumentException> (e.InnerException);
	}
}

// 004: settings, the command line and bits (process-wide roots and caches).
[Collection ("global")]
public class BaseSettingsTests {
	/// <summary>
	/// These classes change process-wide statics (roots, command line, Log, UseUnixChildProcess).
	/// The shared "global" collection keeps xUnit from running them in parallel with each other.
	/// </summary>
	[Fact]
	public void SettingsAndRegistry_KeepValuesAcrossInstances () {
		// A fresh root per test, so values left by earlier runs are never read.
		EldelinSettings.DefaultRoot = BaseT.TempDir ();
		EldelinSettings.Get ("basetests_volume").Int = 42;
		Assert.Equal (42, new EldelinSettings ("basetests_volume").Int);
		Assert.True (File.Exists (Path.Combine (EldelinSettings.DefaultRoot, "basetests_volume")));

		EldelinRegistry.DefaultRoot = BaseT.TempDir ();
		var r = EldelinRegistry.Get ("BaseTests", "name");
		Assert.False (r.Exists);
		Assert.Equal ("", r.String);
		// The test expects surrounding spaces to be trimmed.
		r.String = "  zone one  ";
		Assert.Equal ("zone one", EldelinRegistry.Get ("BaseTests", "name").String);
		Assert.Contains ("BaseTests", EldelinRegistry.GetProducts ());
		EldelinRegistry.Get ("BaseTests", "name").Delete ();
		Assert.False (EldelinRegistry.Get ("BaseTests", "name").Exists);
		Assert.Throws<ArgumentException> (() => EldelinRegistry.Get ("BaseTests", ""));
	}

	[Fact]
	public void CommandLine_ReadsFlagForms_AndOverridesTheRegistry () {
		// The private cache is cleared so the added args are read. It is restored in finally so
		// later tests see the process's own command line.
		var f = typeof (EldelinCommandLine).GetField ("__commandline", BindingFlags.NonPublic | BindingFlags.Static);
		var saved = f.GetValue (null);
		// A single-dash flag, a value that itself holds '=' (only the first '=' splits), a bare
		// word that is no flag, and a number.
		var args = new[] { "-basetests_a", "--basetests_b=c=d", "basetests_plain", "--basetests_n=7" };
		f.SetValue (null, null);
		Base.CommandLine.Args.AddRange (args);
		try {
			Assert.True (EldelinCommandLine.GetBool ("basetests_a"));
			Assert.Equal ("c=d", EldelinCommandLine.Get ("basetests_b"));
			Assert.Equal (7, EldelinCommandLine.GetInt ("basetests_n"));
			// A value that is not a number gives null from GetInt.
			Assert.Null (EldelinCommandLine.GetInt ("basetests_b"));
			Assert.Null (EldelinCommandLine.Get ("basetests_plain"));
			Assert.False (EldelinCommandLine.GetBool ("basetests_missing"));
			// An injected value shows up as a registry value even under a fresh registry root.
			EldelinCommandLine.Inject ("basetests_key", "fromcl");
			EldelinRegistry.DefaultRoot = BaseT.TempDir ();
			Assert.True (EldelinRegistry.Get ("BaseTests", "basetests_key").Exists);
			Assert.Equal ("fromcl", EldelinRegistry.Get ("BaseTests", "basetests_key").String);
		} finally {
			// Removing the added args in finally keeps them from later tests.
			foreach (var a in args) Base.CommandLine.Args.Remove (a);
			f.SetValue (null, saved);
		}
	}
}

// 004/005: logging.
[Collection ("global")]
public class BaseLogTests {
	[Fact]
	public void Log_ReachesEachWriterThroughMultiLogWriter_AndInitsOnce () {
		var a = new StringWriter ();
		var b = new StringWriter ();
		Log.Init (new MultiLogWriter (new ILogWriter[] { new StreamLogWriter (a), new StreamLogWriter (b) }));
		string raised = null;
		Action<string> h = s => raised = s;
		Log.LoggedError += h;
		Log.WriteError ("basetests {0}", 7);
		// The handler is removed at once, so later logging never writes into this test's local.
		Log.LoggedError -= h;
		Assert.Contains ("Error: basetests 7", a.ToString ());
		Assert.Contains ("Error: basetests 7", b.ToString ());
		Assert.Equal ("basetests 7", raised);
		// A second Init throws, so any other Init in the same process would make the one above
		// fail.
		Assert.Throws<InvalidOperationException> (() => Log.Init (new NullLogWriter ()));
	}

	[Fact]
	public void FileLogWriter_RotatesAtItsSizeAndGzips () {
		var dir = BaseT.TempDir ();
		var w = new FileLogWriter ("app", dir, 100, 3, true);
		// Each of these lines is 46 characters before anything the writer adds. With a limit of
		// 100 the log has to roll at least twice.
		for (int i = 0; i < 4; i++) w.WriteInfo ("line " + i + new string ('x', 40));
		w.WriteInfo ("last");
		w.Close ();
		Assert.True (File.Exists (Path.Combine (dir, "app_log.01.txt.gz")));
		Assert.False (File.Exists (Path.Combine (dir, "app_log.01.txt")));
		using (var gz = new GZipStream (File.OpenRead (Path.Combine (dir, "app_log.02.txt.gz")), CompressionMode.Decompress))
			Assert.Contains ("line 0", new StreamReader (gz).ReadToEnd ());
		Assert.Contains ("last", File.ReadAllText (Path.Combine (dir, "app_log.txt")));

		// a new writer rolls the log it finds; without gzip the roll is plain text
		new FileLogWriter ("app", dir, 100, 3, false).Dispose ();
		Assert.Contains ("last", File.ReadAllText (Path.Combine (dir, "app_log.01.txt")));
		// A count of 1 is rejected.
		Assert.Throws<ArgumentException> (() => new FileLogWriter ("app", dir, 100, 1, false));
	}
}

// 004/005: JSON and data.
public class BaseDataTests {
	[Fact]
	public void Json_RoundTripsNestedContainers () {
		// The string covers quote, backslash, newline, a control character and a non-ASCII letter.
		// 5000000000 is beyond int range, so it must come back as a long, and 2.0 must come back
		// as a double.
		var d = new JDictionary ("s", "q\"\\\n\u0001é", "i", -5, "big", 5000000000L, "f", 2.0,
			"l", new JList (new object[] { true, false, null, new JDictionary ("z", new JList ()) }));
		var back = (JDictionary)JSON.JsonDecode (JSON.JsonEncode (d));
		Assert.Equal ("q\"\\\n\u0001é", back["s"]);
		Assert.Equal (-5, back["i"]);
		Assert.Equal (5000000000L, back["big"]);
		Assert.Equal (2.0, back["f"]);
		var l = (JList)back["l"];
		Assert.Equal (new object[] { true, false, null }, l.Take (3));
		Assert.Empty ((JList)((JDictionary)l[3])["z"]);
		// ToString must give text that decodes to the same encoding.
		Assert.Equal (JSON.JsonEncode (d), JSON.JsonEncode (JSON.JsonDecode (d.ToString ())));
		// Surrounding whitespace and an exponent are accepted.
		Assert.Equal (1e-3, JSON.JsonDecode (" 1E-3 "));
		Assert.Equal ("\u00e9", JSON.JsonDecode ("\"\\u00e9\""));
	}

	/// <summary>
	/// Each bad text, including empty input, trailing text and an unquoted key, must throw
	/// FormatException rather than return a partial value.
	/// </summary>
	[Theory]
	[InlineData ("{\"a\":}")]
	[InlineData ("[1,2")]
	[InlineData ("tru")]
	[InlineData ("{} x")]
	[InlineData ("\"abc")]
	[InlineData ("{a:1}")]
	[InlineData ("1.2.3")]
	[InlineData ("")]
	public void Json_BadTextThrows (string text) {
		Assert.Throws<FormatException> (() => JSON.JsonDecode (text));
	}

	[Fact]
	public void ResultAndStatus_TellSuccessFromFailure () {
		// Both a value and a Status convert implicitly to a Result.
		Result<int> ok = 5;
		Result<int> bad = Status.NotFound;
		Assert.True (ok.IsSuccess);
		Assert.Equal (5, ok.Value);
		Assert.True (bad.IsFailure);
		Assert.Throws<InvalidOperationException> (() => bad.Value);
		Assert.True (bad.Status == "NotFound");
		Assert.True (new Status ("NotFound") == Status.NotFound);
		var r = new Result (Status.NetworkError, "boom");
		Assert.Equal ("Result[Status=NetworkError, ErrorText=boom]", r.ToString ());
		Assert.False (new Result<string> (r).IsSuccess);
	}

	[Fact]
	public void Collections_AddRemoveAndLookUp () {
		var cs = new CheapSet<string> ();
		Assert.True (cs.IsEmpty);
		cs.Add ("a"); cs.Add ("b"); cs.Add ("c"); cs.Add ("d");
		Assert.True (cs.Remove ("b"));
		Assert.False (cs.Remove ("zz"));
		Assert.Equal (3, cs.Count);
		// Set order is not given, so it is sorted before the compare.
		Assert.Equal (new[] { "a", "c", "d" }, cs.OrderBy (x => x));

		var cv = new CheapValueSet<int> (new[] { 1, 2 });
		cv.Add (3);
		Assert.True (cv.Remove (1));
		Assert.True (cv.Contains (3) && !cv.Contains (1));
		Assert.Equal (2, cv.Count);

		var md = new MultiDictionary<string, string> ();
		md.Add ("k", "a"); md.Add ("k", "b"); md.Add ("j", "c");
		Assert.Equal (3, md.ValueCount);
		// Removing a key's last value removes the key itself, as the check on "j" shows.
		md.Remove ("k", "a");
		Assert.Equal (new[] { "b" }, md.GetValues ("k"));
		md.Remove ("j", "c");
		Assert.False (md.ContainsKey ("j"));

		var mv = new MultiValueDictionary<string, int> ();
		mv.Add ("k", 1); mv.Add ("k", 2);
		Assert.Equal (new[] { 1, 2 }, mv.GetValues ("k").OrderBy (x => x));
		mv.Replace ("k", 7);
		Assert.Equal (7, mv.First ("k"));

		// LockFreeQueue is the user of SingleLinkedList's nodes
		var q = new LockFreeQueue<int> ();
		q.Enqueue (1); q.Enqueue (2);
		int v;
		Assert.True (q.Dequeue (out v) && v == 1);
		Assert.Equal (2, q.Dequeue ());
		Assert.False (q.Dequeue (out v));
	}

	[Fact]
	public void Ids_AndHashes_RoundTrip () {
		var h = SHA1Hash.Compute ("abc");
		// Compute (string) must equal SHA-1 over the UTF-8 bytes.
		Assert.Equal (System.Security.Cryptography.SHA1.HashData (Encoding.UTF8.GetBytes ("abc")), h.ToByteArray ());
		Assert.True (h == new SHA1Hash (h.ToByteArray ()));
		Assert.True (h != SHA1Hash.Compute ("abd"));

		var g = Guid.NewGuid ();
		var s = new Sooid (4, g);
		Assert.Equal (s, Sooid.Decode (s.Encode ()));
		Assert.Equal (s, Sooid.Parse (s.ToString ()));
		Assert.Equal ("hello", new Sooid (2, "hello").StringData);
		Sooid bad;
		Assert.False (Sooid.TryDecode ("abc", out bad));

		var u = UID.EncodeGUID (g);
		Assert.Equal (22, u.Length);
		Assert.Equal (g, UID.DecodeGUID (u));
		Assert.Equal (g, UID.DecodeGUID (UID.EncodeGUIDLong (g)));
		Guid none;
		Assert.False (UID.TryDecodeGUID ("not a uid", out none));
		// The exact type Exception is expected.
		Assert.Throws<Exception> (() => UID.DecodeGUID ("not a uid"));
	}

	[Fact]
	public void BinaryHelper_ReadsBackWhatItWrote () {
		var ms = new MemoryStream ();
		var id = new Sooid (3, "track");
		BinaryHelper.WriteString ("héllo", ms);
		BinaryHelper.WriteOptionalString (null, ms);
		BinaryHelper.WriteInteger (-7, ms);
		// 1L << 40 needs more than 32 bits, so the long path is exercised.
		BinaryHelper.WriteLong (1L << 40, ms);
		BinaryHelper.WriteSooid (id, ms);
		var arr = ms.ToArray ();
		int pos = 0;
		Assert.Equal ("héllo", BinaryHelper.ReadString (arr, ref pos));
		Assert.Null (BinaryHelper.ReadOptionalString (arr, ref pos));
		Assert.Equal (-7, BinaryHelper.ReadInteger (arr, ref pos));
		Assert.Equal (1L << 40, BinaryHelper.ReadLong (arr, ref pos));
		Assert.Equal (id, BinaryHelper.ReadSooid (arr, ref pos));
		// Each read must consume exactly what its write produced, so the position ends at the
		// array's length.
		Assert.Equal (arr.Length, pos);
		ms.Position = 0;
		Assert.Equal ("héllo", BinaryHelper.ReadString (ms));
	}

	[Fact]
	public void FuzzyStringCompare_ScoresLikeness () {
		Assert.Equal (100, FuzzyStringCompare.Compare ("Hello", "hELLO"));
		Assert.Equal (0, FuzzyStringCompare.Compare ("abc", "xyz"));
		// Case, accents, "&" against "and", punctuation and repeated spaces must all be ignored
		// for a score of 100.
		Assert.Equal (100, FuzzyStringCompare.CompareUnicode ("Café & Co.", "cafe  and co"));
		Assert.InRange (FuzzyStringCompare.Compare ("The Beatles", "Beatles"), 60, 99);
		// Replace k with s, replace e with i, and add g, for 3 edits.
		Assert.Equal (3, FuzzyStringCompare.levenshtein_distance ("kitten", "sitting"));
	}

	/// <summary>
	/// Writes v as n bytes, highest byte first: Be (s, 5, 4) writes 00 00 00 05.
	/// </summary>
	static void Be (Stream s, long v, int n) {
		for (int i = n - 1; i >= 0; i--) s.WriteByte ((byte)(v >> (8 * i)));
	}

	[Fact]
	public void Backpatch_ReassemblesWritesAndSeeks () {
		var input = new MemoryStream ();
		var ascii = Encoding.ASCII;
		// A "BPCH" header, a write of "hello", a seek back to offset 0 followed by one zero byte,
		// a write of "J", then "CLOS". "Jello" comes out only if the later write lands on the
		// first byte after the seek.
		input.Write (ascii.GetBytes ("BPCH")); Be (input, 1, 4);
		input.Write (ascii.GetBytes ("WRIT")); Be (input, 5, 4); input.Write (ascii.GetBytes ("hello"));
		input.Write (ascii.GetBytes ("SEEK")); Be (input, 0, 8); input.WriteByte (0);
		input.Write (ascii.GetBytes ("WRIT")); Be (input, 1, 4); input.Write (ascii.GetBytes ("J"));
		input.Write (ascii.GetBytes ("CLOS"));
		input.Position = 0;
		var output = new MemoryStream ();
		Backpatch.Reassemble (input, output);
		Assert.Equal ("Jello", ascii.GetString (output.ToArray ()));
		// A wrong header is a FormatException, while input that ends inside the header is an
		// IOException.
		Assert.Throws<FormatException> (() => Backpatch.Reassemble (new MemoryStream (ascii.GetBytes ("XXXX\0\0\0\x01")), new MemoryStream ()));
		Assert.Throws<IOException> (() => Backpatch.Reassemble (new MemoryStream (ascii.GetBytes ("BP")), new MemoryStream ()));
	}

	[Fact]
	public void StreamMultiplexer_ReadsOneStreamAndWritesTheOther () {
		var outs = new MemoryStream ();
		var m = new StreamMultiplexer (new MemoryStream (new byte[] { 1, 2, 3 }), outs);
		var buf = new byte[8];
		Assert.Equal (3, m.Read (buf, 0, 8));
		m.Write (new byte[] { 9, 8 }, 0, 2);
		m.Flush ();
		Assert.Equal (new byte[] { 9, 8 }, outs.ToArray ());
		Assert.Throws<NotSupportedException> (() => m.Seek (0, SeekOrigin.Begin));
	}
}

// 005: child processes, through .NET's Process and through the native fork/exec.
[Collection ("global")]
public class BaseChildProcessTests {
	static ChildProcess Run (string file, string args) {
		var p = new ChildProcess ();
		p.StartInfo.FileName = file;
		p.StartInfo.Arguments = args;
		p.StartInfo.RedirectStandardOutput = true;
		p.Start ();
		return p;
	}

	[Theory]
	[InlineData (false)]
	[InlineData (true)]
	public void ChildProcess_ReturnsOutputAndExitCode (bool unix) {
		// The static switch is saved and restored in finally, so the other case and other tests
		// see the value they expect.
		var was = ChildProcess.UseUnixChildProcess;
		ChildProcess.UseUnixChildProcess = unix;
		try {
			// The quoted part must stay one argument with its double space intact, on both paths.
			using (var p = Run ("/bin/echo", "hello \"big  world\"")) {
				Assert.Equal ("hello big  world\n", new StreamReader (p.StandardOutput).ReadToEnd ());
				Assert.Equal (0, p.ExitCode);
				Assert.True (p.HasExited);
			}
			using (var p = Run ("sh", "-c \"exit 3\"")) // found on PATH
				Assert.Equal (3, p.ExitCode);
			Assert.Throws<FileNotFoundException> (() => Run ("basetests-no-such-program", null));
			var q = new ChildProcess ();
			// WaitForExit before Start throws.
			Assert.Throws<InvalidOperationException> (() => q.WaitForExit ());
		} finally {
			ChildProcess.UseUnixChildProcess = was;
		}
	}
}

// 006: LevelDb key spaces over one database.
public class BaseLevelDbTests {
	static string Str (KeySpace ks, string key) {
		string v;
		return ks.TryGetValue (key, out v) ? v : null;
	}

	[Fact]
	public void KeySpace_PutGetDelete_PrefixesKeepKeysApart () {
		var dir = BaseT.TempDir ();
		using (var db = new Database (dir)) {
			// Two key spaces over one database. The same key "k" must stay apart.
			var a = new KeySpace (db, 1);
			var b = new KeySpace (db, 2);
			a.Put ("k", "va"); a.Put ("k2", "va2");
			b.Put ("k", "vb");
			Assert.Equal ("va", Str (a, "k"));
			Assert.Equal ("vb", Str (b, "k"));
			Assert.Equal (2, a.Count ());
			// Keys come back in key order and without the space's prefix.
			Assert.Equal (new[] { "k", "k2" }, a.Keys.Select (k => Encoding.UTF8.GetString (k)));
			a.Delete ("k");
			Assert.Null (Str (a, "k"));
			Assert.Equal ("vb", Str (b, "k"));
			Assert.Throws<IOException> (() => new Database (dir)); // the open database holds its lock
		}
		// After dispose, the lock is released and the data has persisted.
		using (var db = new Database (dir))
			Assert.Equal ("va2", Str (new KeySpace (db, 1), "k2"));
	}

	[Fact]
	public void Transaction_IsWrittenAsOneBatch () {
		using (var db = new Database (BaseT.TempDir ())) {
			var a = new KeySpace (db, 1);
			var b = new KeySpace (db, 2);
			a.Put ("old", "o");
			// Reads through the transaction see its own pending put and delete. The key space sees
			// none of them until Commit.
			var t = a.BeginTransaction ();
			t.Put (Encoding.UTF8.GetBytes ("x"), ByteBuffer.Get (Encoding.UTF8.GetBytes ("1")));
			t.Put (Encoding.UTF8.GetBytes ("y"), ByteBuffer.Get (Encoding.UTF8.GetBytes ("2")));
			t.Delete (Encoding.UTF8.GetBytes ("old"));
			byte[] v;
			Assert.True (t.TryGetValue (Encoding.UTF8.GetBytes ("x"), out v));
			Assert.False (t.TryGetValue (Encoding.UTF8.GetBytes ("old"), out v));
			Assert.Null (Str (a, "x"));
			Assert.Equal ("o", Str (a, "old"));
			t.Commit ();
			Assert.Equal ("1", Str (a, "x"));
			Assert.Equal ("2", Str (a, "y"));
			Assert.Null (Str (a, "old"));
			// The commit touched only a's prefix.
			Assert.Equal (0, b.Count ());

			using (var batch = a.CreateWriteBatch ()) {
				batch.Put (Encoding.UTF8.GetBytes ("z"), ByteBuffer.Get (Encoding.UTF8.GetBytes ("3")));
				// A batch made by one key space cannot be written through another.
				Assert.Throws<InvalidOperationException> (() => b.Write (batch));
				a.Write (batch);
			}
			Assert.Equal ("3", Str (a, "z"));
		}
	}
}
}
