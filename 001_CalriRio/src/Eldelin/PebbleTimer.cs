/*
 * Measures one named section with three clocks. A wall Stopwatch is controlled only by Start and
 * Stop. A second Stopwatch and a PebbleCPUTimer are also stopped by Pause and Resume, so their
 * totals leave out paused spans while wall time includes them. The _running flag records whether
 * the timer is counting, and the IfRunning variants use it to suspend a whole context without
 * restarting timers that were already stopped. ToMessage copies the current elapsed values into a
 * message.
 */
using System.Diagnostics;

// ReSharper disable CheckNamespace
namespace Eldelin
// ReSharper restore CheckNamespace
{
    public class PebbleTimer
    {
        private PebbleCPUTimer _CPUTime;
        /// <summary>
        /// Pause clears this flag, but PauseIfRunning leaves it set. That is how ResumeIfRunning
        /// can tell which timers to restart.
        /// </summary>
        private bool _running;
        private readonly System.Diagnostics.Stopwatch _wallTime = new System.Diagnostics.Stopwatch();
        /// <summary>
        /// This clock is exported as SyncWallTime.
        /// </summary>
        private readonly System.Diagnostics.Stopwatch _wallThreadTime = new System.Diagnostics.Stopwatch();
        private readonly string _name;

        public PebbleTimer(string name = "")
        {
            this._name = name;
            _CPUTime = new PebbleCPUTimer();
        }

        /// <summary>
        /// Stopwatch.Start does not reset the count, so calling Start after Stop keeps adding to
        /// the earlier totals.
        /// </summary>
        public void Start()
        {
            _wallTime.Start();
            _wallThreadTime.Start();
            _CPUTime.Start();
            _running = true;
        }

        public void Stop()
        {
            _wallTime.Stop();
            _wallThreadTime.Stop();
            _CPUTime.Stop();
            _running = false;
        }

        /// <summary>
        /// The wall clock keeps running, so a span spent paused counts toward WallTime but not
        /// toward the thread or CPU figures.
        /// </summary>
        public void Pause()
        {
            _wallThreadTime.Stop();
            _CPUTime.Stop();
            _running = false;
        }

        public void Resume()
        {
            _wallThreadTime.Start();
            _CPUTime.Start();
            _running = true;
        }

        /// <summary>
        /// The _running flag is not changed here, so ResumeIfRunning can restart the same timer.
        /// </summary>
        public void PauseIfRunning()
        {
            if (_running)
            {
                _wallThreadTime.Stop();
                _CPUTime.Stop();
            }
        }

        public void ResumeIfRunning()
        {
            if (_running)
            {
                _wallThreadTime.Start();
                _CPUTime.Start();
            }
        }
        
        public Stopwatch WallTime
        {
            get { return _wallTime; }
        }

        public PebbleCPUTimer CPUTime
        {
            get { return _CPUTime; }
        }

        /// <summary>
        /// Each figure is an elapsed total at the moment of the call, and the timer keeps running
        /// if it was running.
        /// </summary>
        public Msg.Pebble.Timer ToMessage()
        {
            Msg.Pebble.Timer message
                = new Msg.Pebble.Timer
                          {
                              Name = _name,
                              WallTime = _wallTime.ElapsedMilliseconds,
                              SyncWallTime = _wallThreadTime.ElapsedMilliseconds,
                              CPUTime = _CPUTime.ElapsedMilliseconds,
                              PageFaults = _CPUTime.PageFaults,
                              BlockInputs = _CPUTime.BlockInputs,
                              BlockOutputs = _CPUTime.BlockOutputs
                          };

            return message;
        }
    }
}
