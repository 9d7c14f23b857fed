/*
 * Sends log messages to the Android system log through the native __android_log_print call in
 * liblog.so, always under one fixed tag, with each message prefixed by a month/day
 * hour:minute:second stamp. Each public Write method maps one severity to an Android priority and
 * then goes through the same formatting path in _Print.
 */
using System;
using System.Runtime.InteropServices;
using Base;

namespace Eldelin {
    public class AndroidLogWriter : ILogWriter {
        /// <summary>
        /// The numeric values must match the priorities the native log call expects, because _Print
        /// passes the member cast to int; reordering or inserting members changes the priority
        /// sent.
        /// </summary>
        enum AndroidLogPriority {
            ANDROID_LOG_UNKNOWN = 0,
            ANDROID_LOG_DEFAULT,    /* only for SetMinPriority() */
            ANDROID_LOG_VERBOSE,
            ANDROID_LOG_DEBUG,
            ANDROID_LOG_INFO,
            ANDROID_LOG_WARN,
            ANDROID_LOG_ERROR,
            ANDROID_LOG_FATAL,
            ANDROID_LOG_SILENT,     /* only for SetMinPriority(); must be last */
        };

        [DllImport("liblog.so")]
        private static extern void __android_log_print(int level, string category, string message);

        private string _GetTime() {
            DateTime now = DateTime.Now;
            return string.Format("{0:00}/{1:00} {2:00}:{3:00}:{4:00}",
                now.Month, now.Day, now.Hour, now.Minute, now.Second);
        }

        /// <summary>
        /// A multi-line message has trailing whitespace trimmed, is split at each newline, and
        /// every piece is logged as its own entry sharing one timestamp; e.g. "a\nb\n" becomes the
        /// two entries "a" and "b". Percent signs are doubled because the native call treats the
        /// message as a format string.
        /// </summary>
        private void _Print(AndroidLogPriority priority, string s) {
            if (s == null) {
                s = "";
            }
            if (s.Contains("\n")) {
                string time = _GetTime();

                foreach (string p in s.TrimEnd(Array.Empty<char>()).Split(new char[] { '\n' })) {
                    __android_log_print(
                        (int) priority,
                        "Zalsabex",
                        time + " " + p.Replace("%", "%%"));
                }
            }
            else {
                __android_log_print(
                    (int) priority,
                    "Zalsabex",
                    _GetTime() + " " + s.Replace("%", "%%"));
            }
        }

        public void WriteDebug(string s) {
            _Print(AndroidLogPriority.ANDROID_LOG_DEBUG, s);
        }

        public void WriteTrace(string s) {
            _Print(AndroidLogPriority.ANDROID_LOG_VERBOSE, s);
        }

        public void WriteInfo(string s) {
            _Print(AndroidLogPriority.ANDROID_LOG_INFO, s);
        }

        public void WriteWarning(string s) {
            _Print(AndroidLogPriority.ANDROID_LOG_WARN, s);
        }

        public void WriteError(string s) {
            _Print(AndroidLogPriority.ANDROID_LOG_ERROR, s);
        }

        public void WriteCritical(string s) {
            _Print(AndroidLogPriority.ANDROID_LOG_FATAL, s);
        }
    }
}
