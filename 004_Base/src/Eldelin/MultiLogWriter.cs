/*
 * Fans every log call out to each writer in the given sequence, in order, so one Log.Init can feed
 * several destinations at once. Freeze and Unfreeze reach only the writers that are FileLogWriter
 * instances and skip the others.
 */
using System.Collections.Generic;
using Base;

namespace Eldelin {
    public class MultiLogWriter : ILogWriter {
        /// <summary>
        /// The sequence is kept by reference as given and enumerated again on every call.
        /// </summary>
        IEnumerable<ILogWriter> _writers;

        public IEnumerable<ILogWriter> Writers {
            get { return _writers; }
        }

        public MultiLogWriter(IEnumerable<ILogWriter> writers) {
            _writers = writers;
        }

        public void WriteDebug(string s) {
            foreach (ILogWriter i in _writers) {
                i.WriteDebug(s);
            }
        }

        public void WriteTrace(string s) {
            foreach (ILogWriter i in _writers) {
                i.WriteTrace(s);
            }
        }

        public void WriteInfo(string s) {
            foreach (ILogWriter i in _writers) {
                i.WriteInfo(s);
            }
        }

        public void WriteWarning(string s) {
            foreach (ILogWriter i in _writers) {
                i.WriteWarning(s);
            }
        }

        public void WriteError(string s) {
            foreach (ILogWriter i in _writers) {
                i.WriteError(s);
            }
        }

        public void WriteCritical(string s) {
            foreach (ILogWriter i in _writers) {
                i.WriteCritical(s);
            }
        }

        /// <summary>
        /// Writers of other types are left untouched, so they keep receiving messages while the
        /// file writers are paused.
        /// </summary>
        public void Freeze() {
            foreach (ILogWriter i in _writers) {
                if (i is FileLogWriter) {
                    ((FileLogWriter)i).Freeze();
                }
            }
        }

        public void Unfreeze() {
            foreach (ILogWriter i in _writers) {
                if (i is FileLogWriter) {
                    ((FileLogWriter)i).Unfreeze();
                }
            }
        }
    }
}
