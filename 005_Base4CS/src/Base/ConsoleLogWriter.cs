/*
 * Console log writers: ConsoleLogWriter reuses StreamLogWriter's line format over Console.Out.
 * ColorConsoleLogWriter writes each message itself as one colored line of source, elapsed time
 * since construction, level prefix and text.
 */
using System;
using System.Diagnostics;

namespace Base
{
    public sealed class ConsoleLogWriter : StreamLogWriter, IConsoleLogWriter
    {
        public ConsoleLogWriter() : base(Console.Out)
        {
        }
    }

    public sealed class ColorConsoleLogWriter : IConsoleLogWriter
    {
        private string _source = null;

        private readonly Stopwatch _sw = new Stopwatch();
        /// <summary>
        /// Terminal escape sequences; each message ends with Reset so its color does not carry into
        /// later console output.
        /// </summary>
        const string DarkCyan = "\x1b[0;36m";
        const string Red = "\x1b[0;31;1m";
        const string DarkRed = "\x1b[0;31m";
        const string White = "\x1b[0;37;1m";
        const string Green = "\x1b[0;32m";
        const string Reset = "\x1b[0;0m";

	    public ColorConsoleLogWriter(string source = null)
	    {
	        _sw.Start();
	        if (string.IsNullOrEmpty(source))
	        {
	            _source = "";
	        }
	        else
	        {
	            // The trailing space separates a non-empty source from the time that follows it on
	            // each line.
	            _source = source + " ";
	        }
	    }

        public void WriteDebug(string s)
        {
            _Write(Green, "Debug: ", s);
        }

        public void WriteTrace(string s)
        {
            _Write(DarkCyan, "Trace: ", s);
        }

        public void WriteInfo(string s)
        {
            _Write(White, "Info:  ", s);
        }

        public void WriteWarning(string s)
        {
            _Write(DarkRed, "Warn:  ", s);
        }

        public void WriteError(string s)
        {
            _Write(Red, "Error: ", s);
        }

        public void WriteCritical(string s)
        {
            _Write(Red, "Crit:  ", s);
        }

	    /// <summary>
	    /// Elapsed time since construction; the day count appears only once a full day has passed.
	    /// Example: 90.25 s gives "00:01:30.250 ", and 1 day 2 h gives "01 days, 02:00:00.000 ".
	    /// </summary>
	    string _FormatTime()
	    {
	        var e = _sw.Elapsed;
            if (e.Days > 0)
            {
                return string.Format("{0:00} days, {1:00}:{2:00}:{3:00}.{4:000} ", e.Days, e.Hours, e.Minutes,
                    e.Seconds, e.Milliseconds);
            }
            else
            {
                return string.Format("{1:00}:{2:00}:{3:00}.{4:000} ", e.Days, e.Hours, e.Minutes,
                    e.Seconds, e.Milliseconds);
            }
	    }

        public void _Write(string color, string prefix, string msg)
        {
            // Console errors are swallowed, so a failed write drops the message silently.
            try
            {
                Console.Write(White + _source + Reset + _FormatTime() + color + prefix + msg + Reset + "\n");
                Console.Out.Flush();
            }
            catch
            {
            }
        }
    }
}
