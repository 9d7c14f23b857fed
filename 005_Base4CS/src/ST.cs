/*
 * Keeps one stopwatch per name, shared across threads, and once enabled logs every total every 15
 * seconds, longest first. Start resumes the stopwatch for a name and End pauses it, so repeated
 * pairs add up.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Collections.Concurrent;
using System.Linq;

public static class ST
{
    public static bool Enabled
    {
        get { return _enabled; }

        set
        {
            // Setting Enabled to true creates a timer that fires after 15 seconds and then every
            // 15 seconds; the header and footer lines are printed only when at least one stopwatch
            // exists.
            if ((_enabled = value)) {
                _timer = new Timer (_ => {
					int count = 0;
					foreach(var pair in _sws.OrderByDescending(x => x.Value.ElapsedMilliseconds).ToList()) {
						if(count++ == 0)
							Base.Log.WriteDebug("--[ stat timers ]----------------------------------------------------------");
						Base.Log.WriteDebug("{0,-40} {1}ms", pair.Key, pair.Value.ElapsedMilliseconds );
					}
					if(count > 0) 
						Base.Log.WriteDebug("---------------------------------------------------------------------------");
				}, null, 15*1000, 15*1000);
            }
        }
    }

    private static void _Start(String name)
    {
        // GetOrAdd creates the stopwatch the first time a name is used, so calling End before
        // Start leaves a stopped stopwatch.
        _sws.GetOrAdd(name, _ => new Stopwatch()).Start ();
    }

    private static void _End(String name)
    {
        _sws.GetOrAdd(name, _ => new Stopwatch()).Stop ();
    }

    public static void Start (String name)
    {
        if (Enabled)
            _Start (name);
    }
    public static void End (String name)
    {
        if (Enabled)
            _End (name);
    }

    private static bool _enabled;
    private static ConcurrentDictionary<String, Stopwatch> _sws = new ConcurrentDictionary<String, Stopwatch>();
    private static Timer _timer;
}
