using System;
using Base;
using System.IO;
using System.Threading;
using System.IO.Compression;

namespace Eldelin {
    /// <summary>
    /// Logs to a log file desgined in a unique way.
    /// 
    /// Minimally thread safe
    /// 
    /// Logs are kept in a circular buffer fashion. When the size threshold is transgressed, the oldest log is discarded 
    /// and all logs are cascaded 1 position.
    /// 
    /// The number of logs can be changed on the command line.
    /// 
    /// -logfiles=N
    /// </summary>
    public class FileLogWriter : Base.StreamLogWriter {
        /// <summary>
        /// Path created by appname + _log.txt
        /// </summary>
        private string _basepath;
        /// <summary>
        /// Path of current log file.
        /// </summary>
        private string _path;
        /// <summary>
        /// Size threshold trigger for rolling files.
        /// </summary>
        private long _maxlogsize;
        /// <summary>
        /// Number of logs to maintain.  Must be at least 2 because we will move the log while writing to another.
        /// </summary>
        private int _numlogs;
        /// <summary>
        /// Gzip the logs to save us all that space.
        /// </summary>
        private bool _gziplogs;
        /// <summary>
        /// Size of the logfile.
        /// </summary>
        private long _logsize;

        public string FileName {
            get {
                return _path;
            }
        }

        /// <summary>
        /// Defaults to 20 when -logfiles is absent or not an integer. A value below 2 makes the
        /// constructor throw.
        /// </summary>
        private static int LogFilesCount {
            get {
                string logfiles = EldelinCommandLine.Get("logfiles");
                int count;
                if (logfiles != null && Utils.TryParseInt(logfiles, out count)) {
                    return count;
                }
                else {
                    return 20;
                }
            }
        }

        /// <summary>
        /// An application log, for instance.
        /// </summary>
        /// <param name="directory">Directory that contains logs (files will be heretofore known as &lt;directory&gt;/application_log.txt or &lt;directory&gt;/application_log.[N].txt</param>
        public FileLogWriter(string source, string directory)
            : this(source, directory,
            1024 * 1024 * 8,
            LogFilesCount,
            false) {

        }

        private ManualResetEvent mre = new ManualResetEvent(true);
        private object _lock = new object();

        /// <param name="directory">Directory that contains logs (files will be heretofore known as &lt;directory&gt;/application_log.txt or &lt;directory&gt;/application_log.[N].txt</param>
        /// <param name="maxlogsize">Rotate log files at this size.</param>
        /// <param name="numlogs">Keep track of this many log files.</param>
        public FileLogWriter(string source, string directory, Int64 maxlogsize, int numlogs, bool gziplogs) {
            if (maxlogsize <= 0) {
                throw new ArgumentException("maxlogsize");
            }
            if (numlogs < 2) {
                throw new ArgumentException("numlogs");
            }

            _basepath = Path.Combine(directory, source + "_log");
            _path = _basepath + ".txt";
            _maxlogsize = maxlogsize;
            _numlogs = numlogs;
            _gziplogs = gziplogs;

            if (!Directory.Exists(directory)) {
                Directory.CreateDirectory(directory);
            }

            if (File.Exists(_path)) {
                FileInfo fi = new FileInfo(_path);
                _logsize = fi.Length;

                // An existing log is rolled away at startup, so each run writes a fresh file at
                // _path.
                _Roll();
            }
        }

        protected override void WriteLine(string s) {
            lock (_lock) {
                // Waiting inside the lock holds back every writer while frozen. Unfreeze takes no
                // lock, so it can still release them.
                mre.WaitOne();
                if (Stream == null) {
                    // we might be closed, but we're not freezing, so reopen
                    Init(File.Open(_path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite));
                }

                base.WriteLine(s);
                // This counts characters, not encoded bytes, so the rotation size is approximate.
                _logsize += s.Length;

                if (_logsize > _maxlogsize) {
                    // The stream is closed before rolling so the file can be moved. The next
                    // WriteLine reopens a new file at _path.
                    Close();

                    _Roll();

                    _logsize = 0;
                }
            }
        }

        private void _Roll() {
            string ext = ".txt";
            if (_gziplogs) {
                ext += ".gz";
            }

            // Runs from the oldest slot down, so each target name is freed before the next older
            // file moves into it. Example with numlogs 3: .02 moves to .03, .01 to .02, then the
            // current log becomes .01. Slot numbers are two-digit, so 1 becomes "01".
            for (int i=_numlogs; i >= 2; i--) {
                string greatergz = _basepath + "." + (i).ToString("00") + ext;
                string lessergz = _basepath + "." + (i-1).ToString("00") + ext;
                
                // Rotation errors are swallowed so that a failed delete or move never stops
                // logging.
                try {File.Delete(greatergz); } catch {}
                if (File.Exists(lessergz)) {
                    try {
                        Utils.AtomicFileMove(lessergz, greatergz);
                    } catch {
                    }
                }
            }

            try {File.Delete(_basepath + ".01" + ext); } catch {}
            try {
                Utils.AtomicFileMove(_path,  _basepath + ".01.txt");
            } catch {
            }

            // A compressed log first passes through an uncompressed .01.txt. _GZipFile then writes
            // .01.txt.gz and deletes the .01.txt.
            if (_gziplogs) {
                try {
                    _GZipFile(_basepath + ".01.txt");
                }
                catch { }
            }
        }

        private static void _GZipFile(string path) {
            using (FileStream srcfs = new FileStream(path, FileMode.Open)) {
                using (var destfs = new FileStream(path + ".gz", FileMode.Create)) {
                    // Disposing the GZipStream first writes its trailer before the file stream
                    // closes. The source is deleted only if compression finished without throwing.
                    using (var gzStream = new GZipStream(destfs, CompressionMode.Compress, false)) {
                        Utils.CopyStream(srcfs, gzStream);
                    }
                }
            }

            try {
                File.Delete(path);
            }
            catch { }
        }

        public void Freeze() {
            lock (_lock) {
                // Taking the lock waits for any write in progress. After Close the file stays free
                // until Unfreeze lets the next write reopen it.
                mre.Reset();
                Close();
            }
        }

        public void Unfreeze() {
            mre.Set();
        }

    }
}
