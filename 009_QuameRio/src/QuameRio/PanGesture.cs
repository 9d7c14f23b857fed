using System;

namespace QuameRio
{
    /// <summary>
    /// Follows a finger (or trackpad swipe) sideways: Changed on each move with XDistance the move
    /// since the last Changed, Finished when it is let go; GetVelocity gives the finger's speed.
    /// </summary>
    public class PanGesture
    {
        bool _active;
        int _lastx, _lasty;
        DateTime _lasttime;
        float _vx, _vy;

        public event Action Changed;
        public event Action Finished;

        /// <summary>The x move since the last Changed.</summary>
        public double XDistance { get; private set; }
        public double YDistance { get; private set; }

        /// <summary>How far the finger has moved in all since it went down.</summary>
        public double TotalDistance { get; private set; }

        public void TouchStart(TouchStartEvent ev)
        {
            _active = true;
            _lastx = ev.X;
            _lasty = ev.Y;
            _lasttime = ev.Time;
            _vx = _vy = 0;
            XDistance = YDistance = TotalDistance = 0;
        }

        public void TouchMove(TouchMoveEvent ev)
        {
            if (!_active)
                return;
            _Move(ev.X - _lastx, ev.Y - _lasty, ev.Time);
            _lastx = ev.X;
            _lasty = ev.Y;
        }

        public void TouchDone(TouchDoneEvent ev)
        {
            if (!_active)
                return;
            _active = false;
            if ((ev.Time - _lasttime).TotalMilliseconds > 100)
                _vx = _vy = 0; // finger rested before lifting
            if (Finished != null)
                Finished();
        }

        /// <summary>A trackpad swipe by dx, dy; a final (or cancelled) phase ends it.</summary>
        public void Swipe(int dx, int dy, DateTime time, WheelPhase? phase)
        {
            if (!_active)
            {
                _active = true;
                _lasttime = time;
                _vx = _vy = 0;
                TotalDistance = 0;
            }
            _Move(dx, dy, time);
            if (phase.HasValue && phase.Value != WheelPhase.InProgress)
            {
                _active = false;
                if (Finished != null)
                    Finished();
            }
        }

        public void GetVelocity(out float vx, out float vy)
        {
            vx = _vx;
            vy = _vy;
        }

        void _Move(int dx, int dy, DateTime time)
        {
            var dt = (time - _lasttime).TotalSeconds;
            if (dt > 0)
            {
                _vx = (float)(0.3 * _vx + 0.7 * dx / dt);
                _vy = (float)(0.3 * _vy + 0.7 * dy / dt);
            }
            _lasttime = time;
            XDistance = dx;
            YDistance = dy;
            TotalDistance += Math.Sqrt((double)dx * dx + (double)dy * dy);
            if (Changed != null)
                Changed();
        }
    }
}
