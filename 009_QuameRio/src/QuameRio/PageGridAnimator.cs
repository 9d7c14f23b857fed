/*
 * Moves an Animating<double>'s DisplayValue toward its Value over a fixed time on each frame,
 * calling a callback after each step. Bounce and Page differ only in duration and tween. Each
 * starts from the current DisplayValue, so a new call mid-animation continues smoothly. Stop snaps
 * the display to the target.
 */
using System;

namespace QuameRio
{
	public class PageGridAnimator
	{
		/// <summary>
		/// Durations are compared against GetDiffTimeFromTicks results, so they are in that
		/// method's units.
		/// </summary>
		const int kBounceTime = 400;
		const int kPageTime = 600;

		static Tween _bounce_tween = new TweenExponential (Tween.TweenType.Out);
		static Tween _page_tween = new TweenExponential (Tween.TweenType.Out);

		Engine _engine;
		Action _cb;

		bool _animating;
		double _start;
		double _end;
		long _time;
		long _length;
		Tween _tween;

		Animating<double> _var;

		public PageGridAnimator (Engine e,
			Animating<double> @var,
			Action cb)
		{
			_engine = e;
			_cb = cb;
			_var = @var;
		}


		public void Bounce()
		{
			_time = _engine.DeviceTarget.Ticks;
			_start = _var.DisplayValue;
			_end = _var.Value;
			_length = kBounceTime;
			_tween = _bounce_tween;
			_animating = true;
			_engine.DeviceTarget.RegisterFrameCall(_go);
		} 
		public void Page()
		{
			_time = _engine.DeviceTarget.Ticks;
			_start = _var.DisplayValue;
			_end = _var.Value;
			_length = kPageTime;
			_tween = _page_tween;
			_animating = true;
			_engine.DeviceTarget.RegisterFrameCall(_go);
		} 
		/// <summary>
		/// Frame callback: returning true keeps it registered for the next frame, and returning
		/// false ends it.
		/// </summary>
		bool _go(long now)
		{
			if (!_animating)
			{
				return false;
			}

			var diff = _engine.Timers.GetDiffTimeFromTicks(now, _time);
			// Progress is clamped to 0..1. For example, 300 into a 600 page animation gives dp
			// 0.5, and DisplayValue becomes start + GetPos(0.5) * (end - start).
			var dp = Math.Max(0, Math.Min(1, (double)(diff) / _length));

			_var.DisplayValue = _start + (_tween.GetPos (dp) * (_end - _start));

			_cb();

			if (dp < 1.0)
			{
				return true;
			}

			// The final frame writes the exact target, so rounding in the tween leaves no residue.
			_var.DisplayValue = _var.Value;
			_animating = false;

			return false;
		}

		public bool Animating
		{
			get { return _animating; }
		}
		public void Stop()
		{
			if (_animating)
			{
				_var.DisplayValue = _var.Value;
				_animating = false;
			}
		}
	}
}
