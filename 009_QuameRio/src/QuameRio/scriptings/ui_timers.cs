/*
 * Keeps timers as structs in one list, with times in milliseconds from a libc realtime clock that
 * counts in nanoseconds. Repeating timers get ids counting up from 1 and one-shot timers get ids
 * counting down from -1, while 0 marks a removed entry. Remove only sets that mark, and Process
 * does the deleting. Process fires due callbacks, reschedules repeating timers, drops fired
 * one-shots, and returns how many milliseconds to wait.
 */
using System.Runtime.InteropServices;
using System.Threading;
using System.Collections.Generic;

namespace QuameRio
{
	public class Timers
	{
		List<timer> _times;

		// clock

		[StructLayout(LayoutKind.Sequential)]
			struct timespec {
				public long tv_sec;
				public long tv_nsec;
			}

		const int CLOCK_REALTIME = 0;
		[DllImport("libc", EntryPoint="clock_gettime")]
			static extern int clock_gettime(int clockid, out timespec ts); 

		public long GetTicks()
		{
			timespec ts;
			clock_gettime(CLOCK_REALTIME, out ts);
			// Seconds times 1e9 plus nanoseconds gives one nanosecond count.
			return ts.tv_sec * 1000L * 1000L * 1000L + ts.tv_nsec;
		}

		public long GetDiffTimeFromTicks(long a, long b)
		{
			return (a - b) / 1000 / 1000;
		}

		public long GetDiffTimeFromTicks(long lastticks)
		{   
			return (GetTicks() - lastticks) / 1000 / 1000;
		}

		public long GetTime()
		{
			return GetTicks() / 1000 / 1000;
		}

		public long GetOneSecondInTicks()
		{
			return 1000L * 1000L * 1000L;
		}

		// timers

		public delegate void TimerCallback(long now_ticks);

		struct timer
		{
			public long ms;
			public int id;
			public long due;
			public TimerCallback cb;
		}

		int __fwdid = 1;
		int __backid = -1;

		public Timers()
		{
			_times = new List<timer>();
		}

		public int AddRepeating(int ms, TimerCallback cb)
		{
			timer t;
			t.ms = ms;
			t.due = GetTime() + ms;
			t.cb = cb;
			t.id = __fwdid++;

			_times.Add(t);

			return t.id;
		}

		public int AddOnce(int ms, TimerCallback cb)
		{
			timer t;
			t.ms = ms;
			t.due = GetTime() + ms;
			t.cb = cb;
			t.id = __backid--;

			_times.Add(t);

			return t.id;
		}

		public void Remove(int id)
		{
			// Id 0 is the removed mark and never a live timer.
			if (id == 0) return;

			int cnt = 0;
			foreach (var p in _times) {
				if (p.id == id) {
					var t = p;
					// The entry is marked, not deleted, so a Remove call made inside a callback
					// doesn't shift the indices Process is walking.
					t.id = 0;
					_times[cnt] = t;
					return;
				}
				cnt ++;
			}
		}


		public long Process()
		{
			// Returned as the wait (65535 ms) when no timer is pending.
			long shortesttime = 0xffff;

			var now = GetTime();

			int i = 0;
			// The count is fixed up front, so timers that callbacks append aren't fired in this
			// pass.
			int max = _times.Count;

			for (; i < max; i++) {
				var t = _times[i];

				if (t.id == 0) {
					max --;
					_times.RemoveAt(i--);
					continue;
				}

				if (t.due <= now) {
					_times[i] = t;       // workaround for MonoTouch Struct semantics bug
					t.cb(GetTicks());     // callback called
					// The entry is reread because the callback may have removed it; id 0 (removed)
					// and negative ids (one-shots) are both dropped.
					t = _times[i];

					if (t.id <= 0) {
						max --;
						_times.RemoveAt(i--);
						continue;
					}

					// Rescheduling counts from now, so missed intervals don't pile up: with ms
					// 100, a due time of 1000 and a pass at 1030, the next due time is 1130.
					t.due = now + t.ms;
					_times[i] = t;       // workaround for MonoTouch Struct semantics bug
					var due = t.due - now;

					if (shortesttime > due) {
						shortesttime = due;
					}

				} else {
					_times[i] = t;       // workaround for MonoTouch Struct semantics bug
					var due = t.due - now;

					if (shortesttime > due) {
						shortesttime = due;
					}
				}
			}

			// timers added by callbacks during this pass
			for (; i < _times.Count; i++) {
				var t = _times[i];
				// A timer added during this pass counts with its full interval.
				if (shortesttime > t.ms) {
					shortesttime = t.ms;
				}
			}

			return shortesttime;
		}
	}
}
