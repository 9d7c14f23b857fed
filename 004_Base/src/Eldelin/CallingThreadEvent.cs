/*
 * Keeps a list of handlers, each paired with the SynchronizationContext that was current on the
 * thread that added it, and raises them asynchronously on that context. The list is an immutable
 * array that is replaced wholesale. Add and Remove build a new array from a snapshot and publish
 * it with Interlocked.CompareExchange, retrying if another thread changed it first, while Invoke
 * just walks whatever array it read. Invoke returns before any handler runs. Because this is a
 * struct, Add and Remove change the Handlers field of the instance they are called on, so callers
 * must use a stored field, not a copy.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Eldelin
{
    public struct CallingThreadEvent<HANDLER>
    {
        internal CallingThreadHandler[] Handlers;

        public void Invoke(Action<HANDLER> cb_invokeone)
        {
            var ie = Handlers;
            if (ie != null) {
                foreach (var h in ie) {
                    h.Invoke(cb_invokeone);
                }
            }
        }

        public void Add(HANDLER h)
        {
            var cx = SynchronizationContext.Current;
            
            CallingThreadHandler[] oldval, newval;
            do {
                oldval = Handlers;
                int array_pos;
                if (oldval == null) {
                    array_pos = 0;
                    newval = new CallingThreadHandler[1];
                } else {
                    array_pos = oldval.Length;
                    newval = new CallingThreadHandler[array_pos+1];
                    oldval.CopyTo(newval, 0);
                }

                // No duplicate check is made, so adding the same handler twice makes it run twice.
                newval[array_pos] = new CallingThreadHandler(cx, h);
            } while (oldval != Interlocked.CompareExchange(ref Handlers, newval, oldval));
        }

        public void Remove(HANDLER h)
        {
            var cx = SynchronizationContext.Current;

            CallingThreadHandler[] oldval, newval;
            do {
                oldval = Handlers;
                if (oldval == null) {
                    return;
                }

                // A match needs both the same handler and the same context as the caller's, so a
                // handler added on a UI thread isn't found by a Remove called from a pool thread.
                // Only the first match is removed, and removing the last entry sets Handlers back
                // to null.
                var target = new CallingThreadHandler(cx, h);
                int idx = -1;
                int i = 0;
                foreach (var item in oldval) {
                    if (item.Equals(target)) {
                        idx = i;
                        break;
                    }
                    i++;
                }

                if (idx != -1) {
                    int nnewitems = oldval.Length;
                    if (nnewitems == 1) {
                        newval = null;
                    } else {
                        newval = new CallingThreadHandler[nnewitems - 1];
                        int j = 0;
                        for (int q = 0; q < oldval.Length; q++) {
                            if (q != idx) {
                                newval[j++] = oldval[q];
                            }
                        }
                    }
                } else {
                    return;
                }
            } while (oldval != Interlocked.CompareExchange(ref Handlers, newval, oldval));
        }

        internal struct CallingThreadHandler
        {
            private readonly HANDLER _h;
            private readonly SynchronizationContext _cx;

            public CallingThreadHandler(SynchronizationContext cx, HANDLER h)
            {
                _h = h;
                _cx = cx;
            }

            internal void Invoke(Action<HANDLER> cb_invokeone)
            {
                var localh = _h;
                if (_cx == null) {
                    // With no context captured at Add time, the handler runs as a thread-pool work
                    // item.
                    ThreadUtil.QueueUserWorkItem(_ => cb_invokeone.Invoke(localh));
                } else {
                    _cx.Post(_ => cb_invokeone.Invoke(localh), null);
                }
            }

            public override bool Equals(object o)
            {
                var other = (CallingThreadHandler)o;
                return EqualityComparer<HANDLER>.Default.Equals(_h, other._h) && (object)_cx == (object)other._cx;
            }

            public override int GetHashCode()
            {
                return _h.GetHashCode() ^ _cx.GetHashCode();
            }
        }
    }
}
