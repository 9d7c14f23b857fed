/*
 * Writes to the global Log with a bracketed prefix on every message, and gates only debug-level
 * output behind command-line flags or Bits. The public constructor accepts either the single or
 * the plural form of prefix, flag and bit; WithPrefix builds a child logger that appends one more
 * tag while sharing the parent's bits and flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using Base;

namespace Eldelin {
    // somewhat inspired by Python's standard logging library
    public class Logger {
        private string _prefix;
        private Bit [] _bits;
        private bool _debugflag;

        /// <summary>
        /// Passing both the single and the plural form of one setting throws ArgumentException;
        /// e.g. prefixes "net" and "tcp" give "[net] [tcp] ". Flags are looked up on the command
        /// line only here, so later changes are not seen, while bits are re-read on every debug
        /// write.
        /// </summary>
        public Logger(string prefix = null, string debugflag = null, string bit = null, IEnumerable<string> prefixes = null, IEnumerable<string> debugflags = null, IEnumerable<string> bits = null) {
            if (prefix != null && prefixes != null)
                throw new ArgumentException("providing prefix and prefixes is not allowed");
            if (prefix != null)
                _prefix = "[" + prefix + "] ";
            if (prefixes != null)
                _prefix = string.Join(" ", prefixes.Select(x => "[" + x + "]")) + " ";

            if (bit != null && bits != null)
                throw new ArgumentException("providing bit and bits is not allowed");
            if (bit != null)
                _bits = new Bit [] { Bits.Get(bit) };
            if (bits != null)
                _bits = bits.Select(x => Bits.Get(x)).ToArray();

            if (debugflag != null && debugflags != null)
                throw new ArgumentException("providing debugflag and debugflags is not allowed");
            if (debugflag != null && EldelinCommandLine.Get(debugflag) != null)
                _debugflag = true;
            if (debugflags != null)
                _debugflag = debugflags.Any(x => EldelinCommandLine.Get(x) != null);
        }

        private Logger(string prefix, Bit[] bits, bool debugflag) {
            this._prefix = prefix;
            this._bits = bits;
            this._debugflag = debugflag;
        }

        public Logger WithPrefix(string prefix) {
            return new Logger(this._prefix + string.Format("[{0}] ", prefix), this._bits, this._debugflag);
        }

        /// <summary>
        /// Bits are read on every call, so toggling one at run time switches debug output on or
        /// off; an unset bit counts as false.
        /// </summary>
        public bool IsDebugEnabled {
            get {
                if (_bits != null)
                    return _bits.Any(x => x.GetBool(false)) || _debugflag;
                else
                    return _debugflag;
            }
        }

        public void WriteDebug(string s, params object[] args) { WriteDebug(string.Format(s, args)); }
        public void WriteTrace(string s, params object[] args) { WriteTrace(string.Format(s, args)); }
        public void WriteInfo(string s, params object[] args) { WriteInfo(string.Format(s, args)); }
        public void WriteWarning(string s, params object[] args) { WriteWarning(string.Format(s, args)); }
        public void WriteError(string s, params object[] args) { WriteError(string.Format(s, args)); }
        public void WriteCritical(string s, params object[] args) { WriteCritical(string.Format(s, args)); }

        /// <summary>
        /// Only debug messages are gated; trace and all higher levels are always passed to Log.
        /// </summary>
        public void WriteDebug(string s) { if (IsDebugEnabled) { Log.WriteDebug(_prefix + s); } }
        public void WriteTrace(string s) { Log.WriteTrace(_prefix + s); }
        public void WriteInfo(string s) { Log.WriteInfo(_prefix + s); }
        public void WriteWarning(string s) { Log.WriteWarning(_prefix + s); }
        public void WriteError(string s) { Log.WriteError(_prefix + s); }
        public void WriteCritical(string s) { Log.WriteCritical(_prefix + s); }

        public void WriteException(string s, System.Exception e) {
            Log.WriteException(_prefix + s, e);
        }
    }
}
