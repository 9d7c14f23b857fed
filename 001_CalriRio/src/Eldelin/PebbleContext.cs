/*
 * Collects profiling data for one request under string keys: attributes, hit counts, trace lists
 * and named PebbleTimers. ToMessage copies all of it into a Msg.Pebble.PebbleContext. The
 * constructor stores the name as the "Name" attribute and starts the timer "Overall <name>", which
 * GetRequestTime reads later. Per-name timer calls on unknown names log a warning instead of
 * throwing. Stop, Pause and Resume act on every timer at once.
 */
using System.Collections.Generic;

// ReSharper disable CheckNamespace
namespace Eldelin
// ReSharper restore CheckNamespace
{
    public class PebbleContext
    {
        /// <summary>
        /// Used to rebuild the "Overall " timer key in GetRequestTime.
        /// </summary>
        private readonly string _name;

        /// <summary>
        /// Trace messages per key, kept in the order they were added.
        /// </summary>
        readonly Dictionary<string, List<string>> _logs = new Dictionary<string, List<string>>();
        
        readonly Dictionary<string, int> _hits = new Dictionary<string, int>();

        /// <summary>
        /// Timers persist until RemoveTimer, and every remaining one is exported by ToMessage.
        /// </summary>
        readonly Dictionary<string, PebbleTimer> _timers = new Dictionary<string, PebbleTimer>();

        readonly Dictionary<string, string> _attributes = new Dictionary<string, string>();

        public PebbleContext(string name)
        {
            // The attribute is set before the overall timer starts, so the context always has a
            // "Name" attribute and an "Overall <name>" timer.
            SetAttribute("Name", name);
            this._name = name;
            StartTimer("Overall " + name);
        }

        public void SetAttribute(string key, string value)
        {
            _attributes[key] = value;
        }

        /// <summary>
        /// Counts add up: RecordHit("db") twice and then RecordHit("db", 3) gives 5.
        /// </summary>
        public void RecordHit(string name, int count=1)
        {
            if (_hits.ContainsKey(name))
            {
                _hits[name] = _hits[name] + count;
            }
            else
            {
                _hits[name] = count;
            }
        }

        public void RecordTrace(string key, string message)
        {
            List<string> logger;
            if (!_logs.TryGetValue(key, out logger))
            {
                logger = new List<string>();
                _logs[key] = logger;
            }

            logger.Add(message);
        }

        /// <summary>
        /// An existing timer is reused rather than replaced. Because Stopwatch.Start does not
        /// reset, restarting continues from the earlier elapsed total.
        /// </summary>
        public void StartTimer(string name)
        {
            PebbleTimer timer;
            if (!_timers.TryGetValue(name, out timer))
            {
                timer = new PebbleTimer(name);
                _timers[name] = timer;
            }
            timer.Start();
        }

        /// <summary>
        /// Returns the detached timer, or null if the name is unknown. A removed timer is left out
        /// of ToMessage, and removing the overall timer makes GetRequestTime report zeros.
        /// </summary>
        public PebbleTimer RemoveTimer(string name)
        {
            PebbleTimer timer;
            if (_timers.TryGetValue(name, out timer))
            {
                _timers.Remove(name);
                return timer;
            }

            return null;
        }

        public void StopTimer(string name)
        {
            PebbleTimer timer;
            if (_timers.TryGetValue(name, out timer))
            {
                timer.Stop();
            }
            else
            {
                Debug.WriteWarning("Attempting to stop non-existent timer {0}", name);
            }
        }


        public void PauseTimer(string name)
        {
            PebbleTimer timer;
            if (_timers.TryGetValue(name, out timer))
            {
                timer.Pause();
            }
            else
            {
                Debug.WriteWarning("Attempting to pause non-existent timer {0}", name);
            }

        }

        public void ResumeTimer(string name)
        {
            PebbleTimer timer;
            if (_timers.TryGetValue(name, out timer))
            {
                timer.Resume();
            }
            else
            {
                Debug.WriteWarning("Attemtping to pause non-existent timer {0}",name);
            }
        }

        public void Stop()
        {
            foreach (KeyValuePair<string, PebbleTimer> timer in _timers)
            {
                timer.Value.Stop();
            }
        }

        /// <summary>
        /// Uses PauseIfRunning, so stopped timers are left alone. Paused ones keep their running
        /// flag, which lets Resume restart exactly those.
        /// </summary>
        public void Pause()
        {
            foreach (KeyValuePair<string, PebbleTimer> timer in _timers)
            {
                timer.Value.PauseIfRunning();
            }
        }

        public void Resume()
        {
            foreach (KeyValuePair<string, PebbleTimer> timer in _timers)
            {
                timer.Value.ResumeIfRunning();
            }
        }

        /// <summary>
        /// If the overall timer was removed, the dictionary lookup throws KeyNotFoundException. The
        /// catch then sets both outputs to 0 and logs a warning. The millisecond values are cast
        /// from long to int.
        /// </summary>
        public void GetRequestTime(out int wall, out int cpu)
        {
            try
            {
                var timer = _timers["Overall " + _name];
                wall = (int) timer.WallTime.ElapsedMilliseconds;
                cpu = (int) timer.CPUTime.ElapsedMilliseconds;
            }
            catch (System.Exception ex)
            {
                wall = 0;
                cpu = 0;
                Debug.WriteWarning("Could not get request: time\n{0}", ex);
            }
        }

        /// <summary>
        /// The entries come out in dictionary enumeration order within each section.
        /// </summary>
        public Msg.Pebble.PebbleContext ToMessage()
        {
            var message = new Msg.Pebble.PebbleContext();
            foreach (var attribute in _attributes)
            {
                message.Attributes.Add(
                    new Msg.Pebble.Attribute
                        {
                            Name = attribute.Key,
                            Value = attribute.Value
                        });
            }
            foreach (var hit in _hits)
            {
                message.HitCounters.Add(
                    new Msg.Pebble.HitCounter()
                    {

                        Name = hit.Key,
                        Count = hit.Value
                    });
            }
            foreach (var logger in _logs)
            {
                message.Loggers.Add(
                    new Msg.Pebble.Logger()
                        {
                            Name = logger.Key,
                            Log = logger.Value
                        });
            }

            foreach(var timer in _timers)
            {
                message.Timers.Add(timer.Value.ToMessage());
            }
            return message;
        }
    }
}
