/*
 * Keeps one PebbleContext per thread and offers static wrappers that forward to that current
 * context. Each wrapper does nothing when no context is set and catches any exception, logging a
 * warning instead, so profiling calls do not throw to the caller. BeginRequest installs a new
 * context and EndRequest stops its overall timer and detaches it. PauseRequest and ResumeRequest
 * detach and reattach a context so a request can be suspended or carried to another thread.
 * ToString renders an exported message as a text table of attributes, hits, timers and traces.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Eldelin.Msg.Pebble;

// ReSharper disable CheckNamespace
namespace Eldelin
// ReSharper restore CheckNamespace
{
    public static class Pebble
    {
        /// <summary>
        /// ThreadStatic gives each thread its own slot, starting as null. A context is visible on
        /// another thread only after it is handed over through PauseRequest and ResumeRequest.
        /// </summary>
        [ThreadStatic] static PebbleContext _currentContext;

        public static void BeginRequest(string name)
        {
            try
            {
                // The old context is only warned about and then overwritten, so its data is lost
                // unless the caller still holds a reference to it.
                if (_currentContext != null)
                {
                    Debug.WriteWarning("Beginning new request while a current request is already running");
                }
                _currentContext = new PebbleContext(name);
                // The constructor already created and started this timer, so this call just calls
                // Start on the same timer again.
                _currentContext.StartTimer("Overall " + name);
            }
            catch (Exception ex)
            {
                Debug.WriteWarning("Could not begin request:\n{0}",ex);
            }
        }

        /// <summary>
        /// The name must match the one given to BeginRequest. Otherwise StopTimer only warns, the
        /// overall timer keeps running, and the context is still detached and returned.
        /// </summary>
        public static PebbleContext EndRequest(string name)
        {
            try
            {
                if (_currentContext == null)
                {
                    return null;
                }

                var context = _currentContext;
                _currentContext.StopTimer("Overall " + name);
                _currentContext = null;
                return context;

            }
            catch (Exception ex)
            {
                Debug.WriteWarning("Could not end request:\n{0}", ex);
                return null;
            }
        }

        /// <summary>
        /// Pausing stops the thread and CPU clocks of running timers while their wall clocks keep
        /// running. The context is then detached and returned for a later ResumeRequest.
        /// </summary>
        public static PebbleContext PauseRequest()
        {
            try
            {
                if (_currentContext == null)
                {
                    return null;
                }
                _currentContext.Pause();
                var context = _currentContext;
                _currentContext = null;
                return context;

            }
            catch (Exception ex)
            {
                Debug.WriteWarning("Could not pause request:\n{0}", ex);
                return null;
            }
        }

        /// <summary>
        /// A null context is ignored. Any context already current on this thread is overwritten
        /// after a warning. Only timers still flagged as running are resumed.
        /// </summary>
        public static void ResumeRequest(PebbleContext context)
        {
            try
            {
                if (context == null)
                {
                    return;
                }

                if (_currentContext != null)
                {
                    Debug.WriteWarning("Resuming request while a current request is already running");
                }
                _currentContext = context;
                _currentContext.Resume();
            }
            catch (Exception ex)
            {
                Debug.WriteWarning("Could not resume request:\n{0}", ex);
            }
        }

        public static void StartTimer(string name)
        {
            try
            {

                if (_currentContext != null) _currentContext.StartTimer(name);
            }
            catch (Exception ex)
            {
                Debug.WriteWarning("Could not start timer {0}:\n{1}", name,ex);
            }
        }

        public static PebbleTimer RemoveTimer(string name)
        {
            try
            {
                // Returns null both when no context is set and when the name is unknown.
                return _currentContext != null ? _currentContext.RemoveTimer(name) : null;
            }
            catch (Exception ex)
            {
                Debug.WriteWarning("Could not remove timer {0}:\n{1}", name,ex);
                return null;
            }
        }


        /// <summary>
        /// The hit counter shares the timer's name, which lets ToString print both on one row.
        /// </summary>
        public static void StartTimerWithHit(string name)
        {
            try
            {
                if (_currentContext != null) 
                {
                    _currentContext.StartTimer(name);
                    _currentContext.RecordHit(name);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteWarning("Could not start timer {0}:\n{1}", name,ex);
            }
        }

        public static void PauseTimer(string name)
        {
            try
            {
                if (_currentContext != null)
                {
                    _currentContext.PauseTimer(name);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteWarning("Could not pause timer {0}:\n{1}", name, ex);
            }
        }

        public static void ResumeTimer(string name)
        {
            try
            {
                if (_currentContext != null)
                {
                    _currentContext.ResumeTimer(name);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteWarning("Could not resume timer {0}:\n{1}", name, ex);
            }
        }

        public static void StopTimer(string name)
        {
            try
            {
                if (_currentContext != null)
                {
                    _currentContext.StopTimer(name);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteWarning("Could not stop timer {0}:\n{1}", name, ex);
            }
        }

        public static void RecordHit(string name, int count=1)
        {
            try
            {
                if (_currentContext != null)
                {
                    _currentContext.RecordHit(name, count);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteWarning("Could not record hit {0}:\n{1}", name, ex);
            }
        }


        public static void RecordTrace(string name, string message)
        {
            try
            {
                if (_currentContext != null)
                {
                    _currentContext.RecordTrace(name, message);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteWarning("Could not record trace {0}:\n{1}", name, ex);
            }
        }


        public static void SetAttribute(string name, string value)
        {
            try
            {
                if (_currentContext != null)
                {
                    _currentContext.SetAttribute(name, value);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteWarning("Could not set attribute {0}:\n{1}", name, ex);
            }
        }

        /// <summary>
        /// Each attribute becomes one line with its name padded to 60 characters. Hits and timers
        /// are matched by name into table rows, and the trace logs follow.
        /// </summary>
        public static string ToString(Msg.Pebble.PebbleContext context)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("---- Timer Results ----");

            foreach (Msg.Pebble.Attribute attribute in context.Attributes)
            {
                builder.AppendFormat(" {0,-60} | {1}\n",
                    attribute.Name, attribute.Value);
            }

            // Dictionary.Add throws ArgumentException when names repeat in the message. This
            // method does not catch it.
            Dictionary<string, Timer> timers = new Dictionary<string, Timer>();
            Dictionary<string, int> hits = new Dictionary<string, int>();

            foreach (var hitCounter in context.HitCounters)
            {
                hits.Add(hitCounter.Name, hitCounter.Count);
            }
            foreach (var timer in context.Timers)
            {
                timers.Add(timer.Name, timer);
            }

            builder.AppendFormat(
                " {0,-60} | {1,-5} | {2,-12} | {3,-12} | {4,-12} | {5,-12} | {6,-12} | {7,-12}\n",
                " ",
                "Hits",
                "Wall time",
                "Thread time",
                "CPU Time",
                "Page Faults",
                "Block Inputs",
                "Block Outputs");

            // Example: with hits {"db": 3} and timers "db" and "Overall req", the row "db" shows 3
            // and the db timer's columns. The "db" timer is then removed, so the loop below prints
            // only "Overall req", with an empty hits column.
            foreach (var hit in hits)
            {
                builder.AppendFormat(" {0,-60} | {1,5}", hit.Key, hit.Value);
                Timer timer;
                if (timers.TryGetValue(hit.Key, out timer))
                {
                    // The Msg timer fields are filled from whole milliseconds, and "0.0000"
                    // formats them with four decimals and an "ms" suffix.
                    builder.AppendFormat(" | {0,10:0.0000}ms | {1,10:0.0000}ms | {2,10:0.0000}ms | {3,12} | {4,12} | {5,12}\n",
                        timer.WallTime, timer.SyncWallTime, timer.CPUTime,
                        timer.PageFaults, timer.BlockInputs, timer.BlockOutputs);
                    timers.Remove(hit.Key);
                }
                else
                {
                    // A hit counter with no matching timer ends its row after the count.
                    builder.AppendLine();
                }
            }
            foreach (var timer in timers)
            {
                builder.AppendFormat(" {0,-60} |       | {1,10:0.0000}ms | {2,10:0.0000}ms | {3,10:0.0000}ms | {4,12} | {5,12} | {6,12}\n",
                    timer.Key,
                    timer.Value.WallTime, timer.Value.SyncWallTime, timer.Value.CPUTime,
                    timer.Value.PageFaults, timer.Value.BlockInputs, timer.Value.BlockOutputs);
            }

            // Each logger prints its name and then every message on a tab-indented line.
            foreach (var logger in context.Loggers)
            {
                builder.AppendLine(logger.Name + ":");
                foreach (var line in logger.Log)
                {
                    builder.AppendLine("\t" + line);
                }
            }

            builder.AppendLine("-----------------------");
            return builder.ToString();
        }

        public static void WriteToLog(Msg.Pebble.PebbleContext context)
        {
            Debug.WriteInfo(ToString(context));
        }
    }
}
