/*
 * Process-wide logging front end that sends each message to a single ILogWriter, which is a
 * ColorConsoleLogWriter until Init replaces it. Warning, error and critical messages, and
 * exceptions, also raise a matching static event after the write. A subscriber that throws is
 * caught and reported as a warning instead of reaching the caller. Init may succeed only once per
 * process. The format overloads build the text with string.Format and then take the same path.
 */
using System;
using System.Diagnostics.Contracts;
using System.Threading;

namespace Base
{
    /// <summary>
    /// Global log
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// Holds 0 until the first Init and 1 afterwards; it is changed only through the atomic
        /// swap.
        /// </summary>
        private static int _didinit;
        private static ILogWriter _logwriter = new ColorConsoleLogWriter();

        public static bool IsLoggingToConsole
        {
            // Decided by the current writer's type, so a writer installed through Init changes the
            // answer.
            get { return _logwriter is IConsoleLogWriter; }
        }

        public static ILogWriter LogWriter { get { return _logwriter; }}

        public static event Action<string, Exception> LoggedException;
        public static event Action<string> LoggedCritical;
        public static event Action<string> LoggedError;
        public static event Action<string> LoggedWarning;

        public static void Init()
        {
            // Atomically swaps 0 for 1. Only the first caller sees 0 come back, and every later
            // call throws, including calls made through Init(ILogWriter).
            if (Interlocked.CompareExchange(ref _didinit, 1, 0) != 0)
            {
                throw new InvalidOperationException("initialized logging explicitly multiple times");
            }
        }

        public static void Init(ILogWriter logwriter)
        {
            if (logwriter == null)
            {
                throw new ArgumentNullException("logwriter");
            }
            // Null is rejected before the one-time flag is used up. Because Init runs before the
            // assignment, a second call throws and leaves the existing writer in place.
            Init();
            _logwriter = logwriter;
        }

        public static void WriteDebug(string s)
        {
            _logwriter.WriteDebug(s);
        }

        public static void WriteTrace(string s)
        {
            _logwriter.WriteTrace(s);
        }

        public static void WriteInfo(string s)
        {
            _logwriter.WriteInfo(s);
        }

        public static void WriteWarning(string s)
        {
            _logwriter.WriteWarning(s);
            try
            {
                // Copying the delegate to a local means a subscriber removed on another thread
                // between the null check and the call cannot cause a null invocation.
                var ac = LoggedWarning;
                if (ac != null)
                {
                    ac(s);
                }
            }
            catch (Exception ex)
            {
                // The failure is reported through the writer directly rather than through
                // WriteWarning, so the report does not raise LoggedWarning again.
                _logwriter.WriteWarning("[logging] error in cb: " + ex);
            }
        }

        public static void WriteError(string s)
        {
            _logwriter.WriteError(s);
            try
            {
                var ac = LoggedError;
                if (ac != null)
                {
                    ac(s);
                }
            }
            catch (Exception ex)
            {
                _logwriter.WriteWarning("[logging] error in cb: " + ex);
            }
        }

        public static void WriteCritical(string s)
        {
            _logwriter.WriteCritical(s);
            try
            {
                var ac = LoggedCritical;
                if (ac != null)
                {
                    ac(s);
                }
            }
            catch (Exception ex)
            {
                _logwriter.WriteWarning("[logging] error in cb: " + ex);
            }
        }

        public static void WriteDebug(string s, params object[] args)
        {
            // If the placeholders in s do not match args, string.Format throws before anything is
            // written.
            WriteDebug(string.Format(s, args));
        }

        public static void WriteTrace(string s, params object[] args)
        {
            WriteTrace(string.Format(s, args));
        }

        public static void WriteInfo(string s, params object[] args)
        {
            WriteInfo(string.Format(s, args));
        }

        public static void WriteWarning(string s, params object[] args)
        {
            WriteWarning(string.Format(s, args));
        }

        public static void WriteError(string s, params object[] args)
        {
            WriteError(string.Format(s, args));
        }

        public static void WriteCritical(string s, params object[] args)
        {
            WriteCritical(string.Format(s, args));
        }

        public static void WriteException(string s, Exception e)
        {
            try
            {
                // A writer failure is swallowed here so that LoggedException subscribers still
                // hear about the exception; the text joins s and the exception's ToString with ":
                // ".
                _logwriter.WriteCritical(string.Format("{0}: {1}", s, e));
            }
            catch
            {
            }
            try
            {
                var ac = LoggedException;
                if (ac != null)
                {
                    ac(s, e);
                }
            }
            catch (Exception ex)
            {
                _logwriter.WriteWarning("[logging] error in cb: " + ex);
            }
        }
    }
}
