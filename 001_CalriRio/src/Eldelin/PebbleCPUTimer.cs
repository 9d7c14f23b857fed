using System.Runtime.InteropServices;

namespace Eldelin
{
/// <summary>
/// Reads getrusage from the platform libc, so it only runs where that library is loadable.
/// </summary>
public class PebbleCPUTimer
{
    long _startTime;
    long _startPageFaults;
    long _startBlockInputs;
    long _startBlockOutputs;
    long _elapsedTime;
    long _totalPageFaults;
    long _totalBlockInputs;
    long _totalBlockOutputs;

    public void Start()
    {
        Rusage usage = new Rusage();
        getrusage(1, ref usage);
        // User time in microseconds, e.g. 2 s and 500 µs gives 2000500.
        _startTime = usage.ru_utime_sec * 1000000L + usage.ru_utime_usec;
        _startPageFaults = usage.ru_majflt;
        _startBlockInputs = usage.ru_inblock;
        _startBlockOutputs = usage.ru_oublock;
    }

    public void Stop()
    {
        Rusage usage = new Rusage();
        getrusage(1, ref usage);
        // Time adds up over every Start/Stop pair. The three counters below are overwritten and
        // hold only the last pair.
        _elapsedTime += usage.ru_utime_sec * 1000000L + usage.ru_utime_usec - _startTime;
        _totalPageFaults = usage.ru_majflt - _startPageFaults;
        _totalBlockInputs = usage.ru_inblock - _startBlockInputs;
        _totalBlockOutputs = usage.ru_oublock - _startBlockOutputs;
    }

    /// <summary>
    /// Microseconds to milliseconds, e.g. 2000500 gives 2000.5.
    /// </summary>
    public double ElapsedMilliseconds { get { return _elapsedTime / 1000.0; } }
    public long PageFaults { get { return _totalPageFaults; } }
    public long BlockInputs { get { return _totalBlockInputs; } }
    public long BlockOutputs { get { return _totalBlockOutputs; } }

    [DllImport("libc", EntryPoint = "getrusage")]
    static extern int getrusage(int who, ref Rusage usage);

    /// <summary>
    /// Marshalled in field order onto the C struct, one long per field. Reordering, removing or
    /// resizing a field shifts every value after it.
    /// </summary>
    internal struct Rusage
    {
        internal long ru_utime_sec;  /* user time used (seconds) */
        internal long ru_utime_usec; /* user time used (microseconds) */
        internal long ru_stime_sec;  /* system time used (seconds) */
        internal long ru_stime_usec; /* system time used (microseconds) */
        internal long ru_maxrss;      /* maximum resident set size */
        internal long ru_ixrss;       /* integral shared memory size */
        internal long ru_idrss;       /* integral unshared data size */
        internal long ru_isrss;       /* integral unshared stack size */
        internal long ru_minflt;      /* page reclaims */
        internal long ru_majflt;      /* page faults */
        internal long ru_nswap;       /* swaps */
        internal long ru_inblock;     /* block input operations */
        internal long ru_oublock;     /* block output operations */
        internal long ru_msgsnd;      /* IPC messages sent */
        internal long ru_msgrcv;      /* IPC messages received */
        internal long ru_nsignals;    /* signals received */
        internal long ru_nvcsw;       /* voluntary context switches */
        internal long ru_nivcsw;      /* involuntary context switches */
    }
}

}
