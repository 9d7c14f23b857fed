/*
 * Blocking queue with two priorities, shared between producers and consumers. Dequeue always
 * prefers high-priority items, and within each priority items leave in arrival order. Each enqueue
 * pulses one waiting consumer under the shared lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Eldelin {
    public class WorkQueue<T> {
        private object _lock = new object();
        private Queue<T> _hiq = new Queue<T>();
        private Queue<T> _loq = new Queue<T>();
        public WorkQueue() {}
        
        public void EnqueueHigh(T data) {
            lock (_lock) {
                _hiq.Enqueue(data);
                Monitor.Pulse(_lock);
            }
        }
        
        public void Enqueue(T data) {
            lock (_lock) {
                _loq.Enqueue(data);
                Monitor.Pulse(_lock);
            }
        }

        public void Flush() {
            lock (_lock) {
                _hiq.Clear();
                _loq.Clear();
            }
        }
        
        public int Count {
            get {
                lock (_lock) {
                    return _hiq.Count + _loq.Count;
                }
            }
        }

        /// <summary>
        /// Blocks with no timeout until an item exists. The loop re-checks both queues after each
        /// wake because another consumer may have taken the item first.
        /// </summary>
        public void Dequeue(out T ret) {
            lock (_lock) {
                if (_hiq.Count != 0) {
                    ret = _hiq.Dequeue();
                } else if (_loq.Count != 0) {
                    ret = _loq.Dequeue();
                } else {
                    while (true) {
                        if (Monitor.Wait(_lock)) {
                            if (_hiq.Count != 0) {
                                ret = _hiq.Dequeue();
                                break;
                            }
                            if (_loq.Count != 0) {
                                ret = _loq.Dequeue();
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Waits at most once. A towait of zero or less returns false at once when the queues are
        /// empty. A wake that finds the queues emptied by another consumer also returns false, even
        /// before the timeout has passed, and ret is then default(T).
        /// </summary>
        public bool Dequeue(out T ret, TimeSpan towait) {
            ret = default(T);
            lock (_lock) {
                if (_hiq.Count != 0) {
                    ret = _hiq.Dequeue();
                    return true;
                }
                if (_loq.Count != 0) {
                    ret = _loq.Dequeue();
                    return true;
                }
                if (towait > new TimeSpan(0))
                    if (Monitor.Wait(_lock, towait)) {
                        if (_hiq.Count != 0) {
                            ret = _hiq.Dequeue();
                            return true;
                        }
                        if (_loq.Count != 0) {
                            ret = _loq.Dequeue();
                            return true;
                        }
                    }
            }
            return false;
        }

        /// <summary>
        /// Copies under the lock, high-priority items first, matching the order Dequeue would take
        /// them.
        /// </summary>
        public IEnumerable<T> WorkItemsSnapshot { get { lock (_lock) { return new List<T>(_hiq.Concat(_loq)); } } }
    }
}
