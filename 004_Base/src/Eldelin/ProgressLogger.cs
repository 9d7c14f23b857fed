/*
 * Logs timed progress for named jobs through Debug.WriteTrace, keyed by a process and record name
 * pair. Begin starts a stopwatch and may load an expected total, Update reports the rate and time
 * left, and End logs a final line, drops the key and saves the count to EldelinRegistry so a later
 * Begin can estimate time left. Calls for one pair must go Begin, then Update, then End.
 */
using System;

namespace Eldelin
{
    public static class ProgressLogger
    {
        static System.Collections.Generic.Dictionary<string, System.Diagnostics.Stopwatch> _timers
            = new System.Collections.Generic.Dictionary<string, System.Diagnostics.Stopwatch>();
        static System.Collections.Generic.Dictionary<string, int> _totalcount
            = new System.Collections.Generic.Dictionary<string, int>();

        public static void Begin(string process_name, string records_name, bool estimate_eta = true, int? total_count = null)
        {
            var key = _MakeKey(process_name, records_name);

            // A second Begin for the same pair before its End is rejected, so each pair has at
            // most one running timer.
            if (_timers.ContainsKey(key))
                throw new InvalidOperationException("process has already begun");

            _timers[key] = System.Diagnostics.Stopwatch.StartNew();

            if (estimate_eta)
            {
                // The registry value under this key holds the count saved by an earlier End; an
                // explicit total_count overrides it because it is written afterwards.
                var estimate = EldelinRegistry.Get("", key);
                if (estimate.Exists)
                    _totalcount[key] = estimate.Int;
            }

            if (total_count != null)
                _totalcount[key] = total_count.Value;
        }

        public static void Update(string process_name, string records_name, int progress_count, bool final = false)
        {
            var key = _MakeKey(process_name, records_name);

            // Throws KeyNotFoundException if Begin was not called for this pair. Example: 5,000
            // records after 20 s gives 250/s; with a total of 10,000, remaining is 5,000 / 250 =
            // 20 s, shown as 00:00:20.
            var elapsed = _timers[key].ElapsedMilliseconds / 1000.0;
            var progress_rate = (int)(progress_count / elapsed);

            if (final)
                Debug.WriteTrace("[{0}] Finished processing {1:n0} {2} in {3} ({4:n0}/s).",
                    process_name, progress_count, records_name, _FormatDuration((int)elapsed), progress_rate);
            else
            {
                int totalcount;
                if (_totalcount.TryGetValue(key, out totalcount))
                {
                    var remaining = (double)Math.Max(totalcount - progress_count, 0) / progress_rate;
                    Debug.WriteTrace("[{0}] {1:n0} {2} processed in {3} ({4:n0}/s). About {5} to go.",
                        process_name, progress_count, records_name, _FormatDuration((int)elapsed), progress_rate, _FormatDuration((int)remaining));
                }
                else
                    Debug.WriteTrace("[{0}] {1:n0} {2} processed in {3} ({4:n0}/s).",
                        process_name, progress_count, records_name, _FormatDuration((int)elapsed), progress_rate);
            }
        }

        public static void End(string process_name, string records_name, int final_count, bool persist_count_for_eta = true)
        {
            var key = _MakeKey(process_name, records_name);

            Update(process_name, records_name, final_count, true);

            _timers.Remove(key);
            _totalcount.Remove(key);

            if (persist_count_for_eta)
                EldelinRegistry.Get("", key).Int = final_count;
        }

        public static string _MakeKey(string process_name, string records_name)
        {
            // The same string names the timer entries and the registry value, so Begin and End for
            // one pair share the stored count.
            return string.Format("progress_{0}|{1}", process_name, records_name);
        }

        public static string _FormatDuration(int seconds)
        {
            return TimeSpan.FromSeconds(seconds).ToString();
        }
    }
}
