/*
 * Kart records usage telemetry in a LevelDB store under the local application data folder: hit
 * counts, timestamped data values and the latest state value for each numeric id. Public Log calls
 * post their work to one background context. There the store is opened on first use and the entry
 * is queued in KartDb. KartDb writes its in-memory queues to the database in one batch 500 ms
 * after being armed, or when it is disposed. Post and PostNow rotate the store: the live directory
 * is closed and renamed, its contents are joined into a KartSnapshot for a callback, and the
 * directory is deleted only if the callback returns true.
 */
using System;
using System.IO;
using Base;
using System.Threading;
using System.Collections.Generic;
using System.Timers;
using LevelDb;

namespace Eldelin {

	public static class Kart {
		
		/// <summary>
		/// All Log work runs in callbacks posted to this context, which _EnsureThread starts once,
		/// so callers return without touching the database.
		/// </summary>
		private static ThreadPoolSynchronizationContext _thread=new ThreadPoolSynchronizationContext();
		/// <summary>
		/// Guards _db: log callbacks and PostNow both take it, so a store is not written while
		/// PostNow disposes and renames it.
		/// </summary>
		private static object _dblock=new object();
		private static object _startlock=new object();
		private static KartDb _db;
		private static bool _started=false;

		/// <summary>
		/// Receives a store's joined contents; returning true lets PostNow delete that store, and
		/// false keeps it for the next attempt.
		/// </summary>
		public delegate bool PostDelegate(KartSnapshot data);

		/// <summary>
		/// Raised from the background context when a log call passes flush=true.
		/// </summary>
		public static event Action FlushRequired;

		static string DbDir {
			get {
				return PathUtils.Combine(Base.Utils.GetLocalApplicationDataDirectory(), "Database", "Orbit");
			}
		}

		static string DbPath {
			get {
				return Path.Combine(DbDir, "orbitnew.db");
			}
		}

		/// <summary>
		/// Double-checked so the context is started once even when several threads log at the same
		/// time.
		/// </summary>
		static void _EnsureThread() {
			if (!_started) {
				lock (_startlock) {
					if (!_started) {
						_thread.Start();
						_started=true;
					}
				}
			}
		}

		static void _ForceFlush() {
			var f=FlushRequired;
			if (f != null) {
				f();
			}
		}

		/// <summary>
		/// Called only under _dblock. Opens the store on first use, which is how a fresh store
		/// appears after PostNow has moved the old one aside and set _db to null.
		/// </summary>
		static void _EnsureDb() {
			if (_db==null) {
				if (Directory.Exists(DbPath)==false) {
					Directory.CreateDirectory(DbPath);
				}

				_db=new KartDb(DbPath);
			}
		}

		public static void LogHit(uint kid, bool flush=false) {
			LogHit(kid, 1, flush);
		}

		/// <summary>
		/// Hits for the same id are summed in KartDb, so LogHit(7, 2) then LogHit(7, 3) before a
		/// write queue 5. The flush event fires once the hit is queued, while the database write
		/// still waits for KartDb's timer.
		/// </summary>
		public static void LogHit(uint kid, int numhits, bool flush=false) {
			_EnsureThread();
			_thread.Post((object _) => {
				lock (_dblock) {
					_EnsureDb();
					_db.LogHit(kid, numhits);
				}
				if (flush) {
					_ForceFlush();
				}
			}, null);
		}

		public static void LogData(uint kid, string data, bool flush=false) {
			_LogData(kid, data, flush);
		}

		public static void LogData(uint kid, int data, bool flush=false) {
			_LogData(kid, data, flush);
		}

		public static void LogData(uint kid, double data, bool flush=false) {
			// Doubles are formatted before queuing: 2.5 becomes "2.5" and 3 becomes "3.0", and
			// ParseObject reads either back as a double.
			_LogData(kid, data.ToString("#.0##########"), flush);
		}

		public static void LogData(uint kid, bool data, bool flush=false) {
			_LogData(kid, data, flush);
		}

		/// <summary>
		/// Each call becomes its own record keyed by id and UTC time, whereas in _LogState a later
		/// value for the same id replaces the earlier one.
		/// </summary>
		private static void _LogData(uint kid, object data, bool flush=false) {
			_EnsureThread();
			_thread.Post((object _) => {
				lock (_dblock) {
					_EnsureDb();
					_db.LogData(kid, data);
				}
				if (flush) {
					_ForceFlush();
				}
			}, null);
		}

		public static void LogState(uint kid, string data, bool flush=false) {
			_LogState(kid, data, flush);
		}

		public static void LogState(uint kid, int data, bool flush=false) {
			_LogState(kid, data, flush);
		}

		public static void LogState(uint kid, double data, bool flush=false) {
			_LogState(kid, data.ToString("#.0##########"), flush);
		}

		public static void LogState(uint kid, bool data, bool flush=false) {
			_LogState(kid, data, flush);
		}

		private static void _LogState(uint kid, object data, bool flush=false) {
			_EnsureThread();
			_thread.Post((object _) => {
				lock (_dblock) {
					_EnsureDb();
					_db.LogState(kid, data);
				}
				if (flush) {
					_ForceFlush();
				}
			}, null);
		}

		/// <summary>
		/// Runs PostNow on a pool worker so the caller does not wait for the sleeps or the
		/// callback.
		/// </summary>
		public static void Post(PostDelegate postcb) {
			ThreadUtil.QueueUserWorkItem((object _) => {
				PostNow(postcb);
			});
		}

		//This is special case called at exit and we don't want to restart the what appears to be a dead thread for the sake of write to get preformed here.
		//It only needs to perform the mechanism of flushing the queue because the logHit request was posted and done on the Thread already.
		public static void PostNow(PostDelegate postcb) {
			try {
				// A leftover "orbitnew.db2" is a store that an earlier PostNow renamed but whose
				// callback returned false. It is sent before the live store is rotated.
				var snapshots=Directory.GetDirectories(DbDir, "orbitnew.db2");
				if (snapshots.Length!=0) {
					// uh-oh, something jammed up, finish that before going into new folder
					KartDb snapshot_db=new KartDb(snapshots[0]);
					if (postcb(snapshot_db.GetSnapshot())) {
						snapshot_db.Dispose();
						Thread.Sleep(2000);
						Directory.Delete(snapshots[0], true);
					}
					else {
						snapshot_db.Dispose();
						// aaarggggg.  ok, just return and try again later.  this might leak, I think
						// I can't figure out a clean way to retry later.
						return;
					}
				}

				KartDb db=null;
				// Disposing _db writes its queued entries before the directory is renamed. The
				// next log call then opens a new store through _EnsureDb.
				lock (_dblock) {
					if (_db!=null) {
						_db.Dispose();
						_db=null;
					}

					if (Directory.Exists(DbPath)) {
						Thread.Sleep(2000);
						Directory.Move(DbPath, DbPath+"2");
						db=new KartDb(DbPath+"2");
					}
				}

				if (db!=null) {
					// On false the renamed store stays on disk and is picked up by the leftover
					// check on the next call.
					if (postcb(db.GetSnapshot())) {
						db.Dispose();
						Thread.Sleep(2000);
						Directory.Delete(DbPath+"2", true);
					}
					else {
						db.Dispose();
					}
				}
			}
			catch(Exception e) {
				// Any failure, including an exception from the callback, is only logged as a
				// warning.
				Debug.WriteWarning("while posting kart log: " + e.ToString());
			}
		}

		/// <summary>
		/// Turns stored text back into a value: exactly "true" or "false" gives a bool, "42" gives
		/// int 42, "2.5" gives double 2.5, and anything else, such as "abc", stays a string.
		/// </summary>
		public static object ParseObject(string data) {
			if (data=="true")
				return true;
			if (data=="false")
				return false;
			int i;
			if (int.TryParse(data, out i))
				return i;
			double d;
			if (double.TryParse(data, out d))
				return d;
			return data;
		}
	}

	public class KartDb : IDisposable {

		public enum DataType:byte {
			String=0,
			Int=1,
			Double=2,
			Bool=3,
		}

		public enum KartType:byte {
			Hit=0,
			State=1,
			Log=2
		}

		/// <summary>
		/// Lock order is _loglock then _dblock in _FlushQueues, while GetSnapshot takes only
		/// _dblock.
		/// </summary>
		object _dblock=new object();
		object _loglock=new object();
		LevelDb.Database _db;
		System.Timers.Timer _timer;
		/// <summary>
		/// These hold pending hits summed per id, pending data records in arrival order and the
		/// latest pending state per id. All three are replaced with empty collections after each
		/// successful write.
		/// </summary>
		Dictionary<uint,int> _hit=new Dictionary<uint, int>();
		List<KartDataLog> _data=new List<KartDataLog>();
		Dictionary<uint,KartStateLog> _state=new Dictionary<uint, KartStateLog>();

		public string DbPath { get; private set; }

		public KartDb(string dbpath) {
			DbPath=dbpath;
			_db=new LevelDb.Database(dbpath);

			// One-shot timer: each log call arms it, and when it elapses on a pool thread all
			// pending entries go to the database in one batch. If that throws, the error is logged
			// and the queues are not cleared.
			_timer=new System.Timers.Timer() { Interval=500, AutoReset=false };
			_timer.Elapsed+= (object sender, ElapsedEventArgs e)=> {
				try {
					_FlushQueues();
				}
				catch (Exception ex) {
					Debug.WriteError("while writing to kartdb: " + ex.ToString());
				}
			};
		}

		/// <summary>
		/// Stops the timer first, then writes what is still queued on this thread, so pending
		/// entries reach the database before it is closed.
		/// </summary>
		public void Dispose() {
			_timer.Dispose();
			_FlushQueues();
			_db.Dispose();
			_db=null;
			DbPath=null;
		}

		public void LogHit(uint kid, int numhits) {
			lock (_loglock) {
				if (_hit.ContainsKey(kid)) {
					numhits+=_hit[kid];
				}

				_hit[kid]=numhits;

				_timer.Start();
			}
		}

		public void LogData(uint kid, object data) {
			lock (_loglock) {
				_data.Add(new KartDataLog(kid, data, DateTime.UtcNow));

				_timer.Start();
			}
		}

		public void LogState(uint kid, object data) {
			lock (_loglock) {
				// A state for the same id overwrites the pending one. Its key holds only type and
				// id, so the store keeps one state per id.
				_state[kid]=new KartStateLog(kid, data, DateTime.UtcNow);
				_timer.Start();
			}
		}

		/// <summary>
		/// Joins every key and value with no separators. A reader splits the bytes by reading the
		/// type byte, then the fields in the order the log classes' stream constructors expect.
		/// </summary>
		public KartSnapshot GetSnapshot() {
			var ms=new MemoryStream();
			lock (_dblock) {
				foreach (var p in _db) {
					ms.Write(p.Key, 0, p.Key.Length);
					ms.Write(p.Value.Data, 0, p.Value.Length);
				}
			}

			return new KartSnapshot(ms.ToArray());
		}

		void _FlushQueues() {
			lock (_loglock) {
				lock (_dblock) {
					var batch=new WriteBatch();

					//Hits are summed per day.
					foreach (var kh in _hit) {
						var hit=new KartHitLog(kh.Key, kh.Value, DateTime.UtcNow);

						byte[] value;
						// The key includes today's UTC date, so a count already stored for this id
						// today is added: 3 pending plus 5 stored writes 8.
						if (_db.TryGetValue(hit.DBKey, out value)) {
							//an existing hit value exists for this day, the key was in the database and last updated today, add to it.
							//value in db should be last in case the two differ in date.
							var existinghit=new KartHitLog(hit.DBKey, value);
							hit=new KartHitLog(kh.Key, hit.HitCount+existinghit.HitCount, hit.Timestamp);
						}

						batch.Put(hit.DBKey, hit.DBValue);
					}

					foreach (var datalog in _data) {
						batch.Put(datalog.DBKey, datalog.DBValue);
					}

					foreach (var state in _state.Values) {
						batch.Put(state.DBKey, state.DBValue);
					}

					// All three kinds go into one WriteBatch and are written together.
					_db.Write(batch);
				}

				_hit=new Dictionary<uint,int>();
				_data=new List<KartDataLog>();
				_state=new Dictionary<uint,KartStateLog>();
			}

		}
	}

	/// <summary>
	/// Raw bytes produced by KartDb.GetSnapshot and handed to the PostDelegate.
	/// </summary>
	public class KartSnapshot {
		public byte[] Data;

		public KartSnapshot(byte[] data) {
			Data=data;
		}
	}

	// Aggregation for controls that are logging hits.
	public class KartHitLog {

		public uint KartId { get; private set; }

		public int HitCount { get; private set; }

		public DateTime Timestamp { get; private set; }

		public KartHitLog(uint kid, int hits, DateTime timestamp) {
			KartId=kid;
			HitCount=hits;
			Timestamp=timestamp;
		}

		/// <summary>
		/// Decodes a stored key/value pair. pos starts at 1 to skip the type byte, and 2000 is
		/// added back to the two-digit year.
		/// </summary>
		public KartHitLog(byte[] key, byte[] value) {
			int pos=1;
			KartId=(uint)BinaryHelper.ReadInteger(key, ref pos);
			int year=key[pos++]+2000;
			int month=key[pos++];
			int day=key[pos++];
			Timestamp=new DateTime(year, month, day);

			pos=0;
			HitCount=BinaryHelper.ReadInteger(value, ref pos);
		}

		/// <summary>
		/// Reads the same fields from a snapshot stream, where the key bytes are followed directly
		/// by the value bytes. skipTypeByte is true when the caller has already read the type byte.
		/// </summary>
		public KartHitLog(Stream ms, bool skipTypeByte) {
			if (!skipTypeByte) {
				ms.ReadByte();
			}
			KartId=(uint)BinaryHelper.ReadInteger(ms);
			int year=ms.ReadByte()+2000;
			int month=ms.ReadByte();
			int day=ms.ReadByte();
			
			HitCount=BinaryHelper.ReadInteger(ms);
			Timestamp=new DateTime(year, month, day);
		}

		byte[] _dbKey;
		public byte[] DBKey {
			get {
				if (_dbKey==null) {
					var ms=new MemoryStream();
					// Key layout is type byte, id, year modulo 100, month, day. The date part
					// makes one record per id per UTC day.
					BinaryHelper.WriteByte((byte)KartDb.KartType.Hit, ms);
					BinaryHelper.WriteUInteger(KartId, ms);
					BinaryHelper.WriteByte((byte)(Timestamp.Year%100), ms);
					BinaryHelper.WriteByte((byte)Timestamp.Month, ms);
					BinaryHelper.WriteByte((byte)Timestamp.Day, ms);
					_dbKey=ms.ToArray();
				}
				return _dbKey;
			}
		}

		byte[] _dbValue;
		public byte[] DBValue {
			get {
				if (_dbValue==null) {
					var ms=new MemoryStream();
					BinaryHelper.WriteInteger(HitCount, ms);
					_dbValue=ms.ToArray();
				}
				return _dbValue;
			}
		}
	}

	public class KartDataLog {

		public uint KartId { get; private set; }

		public object Value { get; private set; }

		public DateTime Timestamp { get; private set; }

		public KartDataLog(uint kid, object val, DateTime timestamp) {
			KartId=kid;
			Value=val;
			Timestamp=timestamp;
		}

		/// <summary>
		/// The value is stored as text, so ParseObject restores a bool, int, double or string.
		/// </summary>
		public KartDataLog(byte[] key, byte[] value) {
			int pos=1;
			KartId=(uint)BinaryHelper.ReadInteger(key, ref pos);
			Timestamp=BinaryHelper.ReadDateTime(key, ref pos);

			pos=0;
			var data=BinaryHelper.ReadString(value, ref pos);
			Value=Kart.ParseObject(data);
		}

		/// <summary>
		/// Unlike the byte-array constructor, this leaves Value as the raw string.
		/// </summary>
		public KartDataLog(Stream ms, bool skipTypeByte) {
			if (!skipTypeByte) {
				ms.ReadByte();
			}
			KartId=(uint)BinaryHelper.ReadInteger(ms);
			Timestamp=BinaryHelper.ReadDateTime(ms);
			Value=BinaryHelper.ReadString(ms);
		}

		byte[] _dbKey;
		public byte[] DBKey {
			get {
				if (_dbKey==null) {
					var ms=new MemoryStream();
					BinaryHelper.WriteByte((byte)KartDb.KartType.Log, ms);
					BinaryHelper.WriteUInteger(KartId, ms);
					// The timestamp in the key makes each data call a separate record.
					BinaryHelper.WriteDateTime(Timestamp, ms);
					_dbKey=ms.ToArray();
				}
				return _dbKey;
			}
		}

		byte[] _dbValue;
		public byte[] DBValue {
			get {
				if (_dbValue==null) {
					var ms=new MemoryStream();
					// A null value is stored as an empty string, so it reads back as "" rather
					// than null.
					BinaryHelper.WriteString(Value!=null ? Value.ToString() : "", ms);
					_dbValue=ms.ToArray();
				}
				return _dbValue;
			}
		}
	}

	public class KartStateLog {

		public uint KartId { get; private set; }

		public object Value { get; private set; }

		public DateTime Timestamp { get; private set; }

		public KartStateLog(uint kid, object val, DateTime timestamp) {
			KartId=kid;
			Value=val;
			Timestamp=timestamp;
		}

		/// <summary>
		/// The key carries only type and id. The timestamp follows the string in the value, so it
		/// is read from the same pos once the string has been read.
		/// </summary>
		public KartStateLog(byte[] key, byte[] value) {
			int pos=1;
			KartId=(uint)BinaryHelper.ReadInteger(key, ref pos);
			
			pos=0;
			var data=BinaryHelper.ReadString(value, ref pos);
			Value=Kart.ParseObject(data);
			Timestamp=BinaryHelper.ReadDateTime(value, ref pos);
		}

		public KartStateLog(Stream ms, bool skipTypeByte) {
			if (!skipTypeByte) {
				ms.ReadByte();
			}
			KartId=(uint)BinaryHelper.ReadInteger(ms);
			Value=BinaryHelper.ReadString(ms);
			Timestamp=BinaryHelper.ReadDateTime(ms);
		}

		byte[] _dbKey;
		public byte[] DBKey {
			get {
				if (_dbKey==null) {
					var ms=new MemoryStream();
					BinaryHelper.WriteByte((byte)KartDb.KartType.State, ms);
					BinaryHelper.WriteUInteger(KartId, ms);
					_dbKey=ms.ToArray();
				}
				return _dbKey;
			}
		}

		byte[] _dbValue;
		public byte[] DBValue {
			get {
				if (_dbValue==null) {
					var ms=new MemoryStream();
					BinaryHelper.WriteString(Value!=null ? Value.ToString() : "", ms);
					// The value holds the text, then the timestamp, the order both reading
					// constructors follow.
					BinaryHelper.WriteDateTime(Timestamp, ms);
					_dbValue=ms.ToArray();
				}
				return _dbValue;
			}
		}
	}
}
