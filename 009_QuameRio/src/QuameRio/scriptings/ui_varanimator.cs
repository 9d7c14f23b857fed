/*
 * Moves a global script variable from one value to another. The constructor registers ev as a
 * frame call when ms isn't zero and runs ev once. Each run writes the tweened value, and at full
 * progress ev writes the end value, runs the callback and stops.
 */
using Zendazo.Runtime;
using System.Threading;

namespace QuameRio
{
	public class VarAnimator
	{
		double _from;
		double _to;
		double _ms;
		Tween _tween;
		ThreadStart _cb;
		string _name;

		long _starttime;
		LoadContext _loadcontext;

		public VarAnimator(LoadContext loadcontext, string name, double from, double to, AnimationGroup group, int ms, string tween, ThreadStart cb)
		{
			_loadcontext = loadcontext;
			_name = name;
			_from = from;
			_to = to;
			_ms = ms;
			_tween = Tween.Get(tween);
			_cb = cb;

			if (group == null) {
				_starttime = _loadcontext.Engine.DeviceTarget.Ticks;
			} else {
				_starttime = group.Ticks;
			}

			if (ms != 0) {
				_loadcontext.Engine.DeviceTarget.RegisterFrameCall(ev);
			}

			// initial run
			ev(_starttime);
		}

		public void method_cancel()
		{
			// With no tween, ev returns false and the variable keeps its last value.
			_tween = null;
		}

		bool ev(long now)
		{
			if (_tween == null) {
				return false;
			}

			// Progress is elapsed ms over the duration, and a duration of 0 jumps straight to the
			// end.
			var p = _ms == 0 ? 1.0 :
				_loadcontext.Engine.Timers.GetDiffTimeFromTicks(now, _starttime) / _ms;

			if (p >= 1) {
				((IScope)_loadcontext.ZendazoContext.GlobalScope).Set(_name, _to);
				if (_cb != null) {
					_cb();
				}
				_tween = null;
				return false;
			}

			((IScope)_loadcontext.ZendazoContext.GlobalScope).Set(_name, _from + (_to - _from) * _tween.GetPos(p));
			return true;
		}
	}
}
