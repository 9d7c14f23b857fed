using System;

namespace QuameRio
{
    /// <summary>
    /// Scrolling by touch for a widget: drag, fling with deceleration, bounce back past the ends,
    /// wheel swipes and animated scrolls. The position runs from the range's min to its max;
    /// while bouncing it may go past them by up to the bounce limit.
    /// </summary>
    public class Flickable
    {
        const int kDragThreshold = 10;          // pixels before a touch becomes a drag
        const double kDeceleration = 2500;      // pixels/s^2
        const double kFastFling = 1500;         // pixels/s
        const double kSmoothTime = 300;         // ms for SmoothScrollTo and bouncing back

        readonly Engine _engine;
        readonly Widget _widget;
        readonly bool _paging;

        bool _scrollx, _scrolly = true;
        int _minx, _miny, _maxx, _maxy;
        int _bouncex, _bouncey;
        double _x, _y;

        // touch
        bool _touching, _dragging;
        int _startx, _starty;
        double _startposx, _startposy;
        int _lastx, _lasty;
        long _lastticks;
        double _vx, _vy;

        // animation
        bool _animating;
        bool _flinging;
        double _fromx, _fromy, _tox, _toy;
        long _animstart;

        public event Action Changed;
        public event Action<int, int> FastFling;

        public Flickable(Engine engine, Widget widget, bool paging)
        {
            _engine = engine;
            _widget = widget;
            _paging = paging;
        }

        /// <summary>Whether the last move came from the user (touch, wheel) rather than the program.</summary>
        public bool UserScroll { get; private set; }

        public Point Position
        {
            get { return new Point((int)Math.Round(Clamp(_x, _minx, _maxx)), (int)Math.Round(Clamp(_y, _miny, _maxy))); }
        }

        public bool XIsAtStart { get { return _x <= _minx; } }
        public bool XIsAtEnd { get { return _x >= _maxx; } }
        public bool YIsAtStart { get { return _y <= _miny; } }
        public bool YIsAtEnd { get { return _y >= _maxy; } }

        public void EnableScrolling(bool x, bool y)
        {
            _scrollx = x;
            _scrolly = y;
        }

        public void SetRange(int min_x, int min_y, int max_x, int max_y)
        {
            _minx = min_x;
            _miny = min_y;
            _maxx = Math.Max(min_x, max_x);
            _maxy = Math.Max(min_y, max_y);
            if (!_touching && !_animating && (_x != Clamp(_x, _minx, _maxx) || _y != Clamp(_y, _miny, _maxy)))
                _Set(Clamp(_x, _minx, _maxx), Clamp(_y, _miny, _maxy), false);
        }

        public void SetBounceLimit(int x, int y)
        {
            _bouncex = x;
            _bouncey = y;
        }

        /// <summary>pos: the position within the range; over: how far past it the view is (bouncing).</summary>
        public void GetX(out int pos, out int over)
        {
            pos = (int)Math.Round(Clamp(_x, _minx, _maxx));
            over = (int)Math.Round(_x) - pos;
        }

        public void GetY(out int pos, out int over)
        {
            pos = (int)Math.Round(Clamp(_y, _miny, _maxy));
            over = (int)Math.Round(_y) - pos;
        }

        public void ScrollTo(int x, int y)
        {
            _StopAnimation();
            _Set(_scrollx ? Clamp(x, _minx, _maxx) : _x, _scrolly ? Clamp(y, _miny, _maxy) : _y, false);
        }

        public void SmoothScrollTo(int x, int y)
        {
            _Animate(_scrollx ? Clamp(x, _minx, _maxx) : _x, _scrolly ? Clamp(y, _miny, _maxy) : _y, false);
        }

        /// <summary>Moves by dx, dy (wheel or trackpad), kept within the range.</summary>
        public void Swipe(int dx, int dy, WheelPhase? phase)
        {
            _StopAnimation();
            _Set(_scrollx ? Clamp(_x + dx, _minx, _maxx) : _x, _scrolly ? Clamp(_y + dy, _miny, _maxy) : _y, true);
        }

        public void TouchStart(TouchStartEvent ev)
        {
            _StopAnimation();
            _touching = true;
            _dragging = false;
            _startx = _lastx = ev.X;
            _starty = _lasty = ev.Y;
            _startposx = _x;
            _startposy = _y;
            _lastticks = _engine.Timers.GetTicks();
            _vx = _vy = 0;
        }

        /// <summary>True once the touch has moved far enough to be a scroll (children should let go).</summary>
        public bool CheckTouchMove(TouchMoveEvent ev)
        {
            if (!_touching)
                return false;
            if (!_dragging)
            {
                var dx = _scrollx ? Math.Abs(ev.X - _startx) : 0;
                var dy = _scrolly ? Math.Abs(ev.Y - _starty) : 0;
                if (dx > kDragThreshold || dy > kDragThreshold)
                {
                    _dragging = true;
                    _startx = ev.X;
                    _starty = ev.Y;
                }
            }
            return _dragging;
        }

        public void DoTouchMove(TouchMoveEvent ev)
        {
            if (!_touching || !_dragging)
                return;
            var now = _engine.Timers.GetTicks();
            var dt = (now - _lastticks) / 1e9;
            if (dt > 0)
            {
                // smoothed velocity of the finger, in content pixels per second
                _vx = 0.3 * _vx + 0.7 * (_lastx - ev.X) / dt;
                _vy = 0.3 * _vy + 0.7 * (_lasty - ev.Y) / dt;
            }
            _lastticks = now;
            _lastx = ev.X;
            _lasty = ev.Y;
            var nx = _scrollx ? Bounce(_startposx + (_startx - ev.X), _minx, _maxx, _bouncex) : _x;
            var ny = _scrolly ? Bounce(_startposy + (_starty - ev.Y), _miny, _maxy, _bouncey) : _y;
            _Set(nx, ny, true);
        }

        /// <summary>Ends the touch (ev may be null): bounces back, or flings on with the finger's speed.</summary>
        public void TouchDone(TouchDoneEvent ev)
        {
            if (!_touching)
                return;
            _touching = false;
            var wasdragging = _dragging;
            _dragging = false;
            if ((_engine.Timers.GetTicks() - _lastticks) / 1e6 > 100)
                _vx = _vy = 0; // finger rested before lifting
            if (_x != Clamp(_x, _minx, _maxx) || _y != Clamp(_y, _miny, _maxy))
            {
                _Animate(Clamp(_x, _minx, _maxx), Clamp(_y, _miny, _maxy), true);
                return;
            }
            if (!wasdragging)
                return;
            var vx = _scrollx ? _vx : 0;
            var vy = _scrolly ? _vy : 0;
            var v = Math.Sqrt(vx * vx + vy * vy);
            if (v < 50)
                return;
            // distance travelled while decelerating to a stop: v^2 / 2a
            var dist = v * v / (2 * kDeceleration);
            var tx = Clamp(_x + vx / v * dist, _minx, _maxx);
            var ty = Clamp(_y + vy / v * dist, _miny, _maxy);
            _flinging = true;
            _Animate(tx, ty, true, v / kDeceleration * 1000);
            if (v > kFastFling && FastFling != null)
                FastFling((int)vx, (int)vy);
        }

        static double Clamp(double v, double min, double max)
        {
            return v < min ? min : v > max ? max : v;
        }

        // past an end the view follows the finger at half speed, up to the limit
        static double Bounce(double v, double min, double max, int limit)
        {
            if (v < min)
                return min - Math.Min(limit, (min - v) / 2);
            if (v > max)
                return max + Math.Min(limit, (v - max) / 2);
            return v;
        }

        void _Set(double x, double y, bool user)
        {
            UserScroll = user;
            if (x == _x && y == _y)
                return;
            _x = x;
            _y = y;
            if (Changed != null)
                Changed();
        }

        double _animlength;
        bool _animuser;

        void _Animate(double x, double y, bool user, double ms = kSmoothTime)
        {
            _fromx = _x;
            _fromy = _y;
            _tox = x;
            _toy = y;
            _animlength = Math.Max(1, ms);
            _animuser = user;
            _animstart = _engine.Timers.GetTicks();
            if (!_animating)
            {
                _animating = true;
                _engine.DeviceTarget.RegisterFrameCall(_Step);
            }
        }

        void _StopAnimation()
        {
            if (_animating)
            {
                _animating = false;
                _flinging = false;
                _engine.DeviceTarget.DeregisterFrameCall(_Step);
            }
        }

        bool _Step(long nowticks)
        {
            if (!_animating)
                return false;
            var t = Math.Min(1, (_engine.Timers.GetTicks() - _animstart) / 1e6 / _animlength);
            // ease out: quadratic for a fling (constant deceleration), cubic otherwise
            var p = _flinging ? 1 - (1 - t) * (1 - t) : 1 - Math.Pow(1 - t, 3);
            _Set(_fromx + (_tox - _fromx) * p, _fromy + (_toy - _fromy) * p, _animuser);
            if (t >= 1)
            {
                _animating = false;
                _flinging = false;
                return false;
            }
            return true;
        }
    }
}
