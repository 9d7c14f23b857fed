using System.Collections.Generic;

// The Pebble profiler's messages: what one profiled request recorded (PebbleContext.ToMessage),
// handed to DiagLog.WritePebble and printed by Pebble.ToString.
namespace Eldelin.Msg.Pebble
{
    /// <summary>
    /// Every list starts out non-null, so consumers can enumerate them without null checks unless a
    /// setter replaces them.
    /// </summary>
    public class PebbleContext
    {
        public IList<Attribute> Attributes { get; set; } = new List<Attribute>();
        public IList<HitCounter> HitCounters { get; set; } = new List<HitCounter>();
        public IList<Logger> Loggers { get; set; } = new List<Logger>();
        public IList<Timer> Timers { get; set; } = new List<Timer>();
    }

    public class Attribute
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class HitCounter
    {
        public string Name { get; set; }
        public int Count { get; set; }
    }

    public class Logger
    {
        public string Name { get; set; }
        /// <summary>
        /// Unlike the lists on PebbleContext, Log has no initializer and stays null until it is
        /// assigned.
        /// </summary>
        public IList<string> Log { get; set; }
    }

    public class Timer
    {
        public string Name { get; set; }
        public long WallTime { get; set; }
        public long SyncWallTime { get; set; }
        public double CPUTime { get; set; }
        public long PageFaults { get; set; }
        public long BlockInputs { get; set; }
        public long BlockOutputs { get; set; }
    }
}
