/*
 * Log writer that prefixes each message with a local timestamp and level name and writes it as one
 * flushed line. The target is a TextWriter, either supplied directly or built over a Stream. One
 * lock serializes Init, Close and writes, and a failed write is reported on the console instead of
 * thrown.
 */
using System;
using System.IO;

namespace Base
{
    public class StreamLogWriter : ILogWriter, IDisposable
    {
        TextWriter sw;
        Stream _stream;

        public Stream Stream { get { return _stream; } }

        object _lock = new object();

        /// <summary>
        /// Leaves no writer until Init is called; writes before that fail and are only reported on
        /// the console.
        /// </summary>
        public StreamLogWriter() { }

        public StreamLogWriter(Stream outstream)
        {
            Init(outstream);
        }

        /// <summary>
        /// Disposes the writer and, when built from a Stream, the stream as well; it does not take
        /// the lock.
        /// </summary>
        public void Dispose()
        {
            if (sw != null)
                sw.Dispose();
            if (_stream != null)
                _stream.Dispose();
        }

        public StreamLogWriter(TextWriter otw)
        {
            Init(otw);
        }

        public void Init(TextWriter otw)
        {
            lock (_lock)
            {
                sw = otw;
            }
        }

        /// <summary>
        /// Replaces the current writer without closing it.
        /// </summary>
        public void Init(Stream outstream)
        {
            lock (_lock)
            {
                _stream = outstream;
                sw = new StreamWriter(outstream);
            }
        }

        public void Close()
        {
            lock (_lock)
            {
                if (sw != null)
                    sw.Close();
                // After Close both fields are null, so later writes fail inside WriteLine's try
                // and end up on the console.
                sw = null;
                _stream = null;
            }
        }

        public void WriteDebug(string s)
        {
            WriteLine(string.Format("{0} Debug: {1}", _GetTime(), s));
        }

        public void WriteTrace(string s)
        {
            WriteLine(string.Format("{0} Trace: {1}", _GetTime(), s));
        }

        public void WriteInfo(string s)
        {
            WriteLine(string.Format("{0} Info: {1}", _GetTime(), s));
        }

        public void WriteWarning(string s)
        {
            WriteLine(string.Format("{0} Warn: {1}", _GetTime(), s));
        }

        public void WriteError(string s)
        {
            WriteLine(string.Format("{0} Error: {1}", _GetTime(), s));
        }

        public void WriteCritical(string s)
        {
            WriteLine(string.Format("{0} Critical: {1}", _GetTime(), s));
        }

        protected virtual void WriteLine(string s)
        {
            // empty on close
            try
            {
                lock (_lock)
                {
                    sw.WriteLine(s);
                    sw.Flush();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("writing to log: " + ex);
            }
        }

        string _GetTime()
        {
            // Local time with month and day but no year or milliseconds. Example: 3 March at
            // 9:05:07 gives "03/03 09:05:07".
            var now = DateTime.Now;
            return string.Format("{0:00}/{1:00} {2:00}:{3:00}:{4:00}", now.Month, now.Day, now.Hour, now.Minute,
                now.Second);
        }
    }
}
