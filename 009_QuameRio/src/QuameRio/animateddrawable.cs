/*
 * Cycles through child drawables on timers, showing one frame at a time in the same rectangle.
 * AddChild collects each child with its duration. The Node builds a DrawNode per frame and keeps
 * the last Show geometry and parent, so the timer callback can hide the current frame and show the
 * next. A one-shot engine timer runs only while the widget is really visible; the visibility
 * handler starts and stops it, and Show and Rebase also call that handler.
 */
using System;
using System.Collections.Generic;
using Zendazo;
using Zendazo.Runtime;

namespace QuameRio {
    [ZendazoObjectAttribute("animateddrawable", Toplevel = true)]
    public class AnimatedDrawable : Drawable {
        List<Frame> _list = new List<Frame>();

        [ZendazoConstructorAttribute]
        public AnimatedDrawable(LoadContext loadcontext) : base(loadcontext) {
        }

        /// <summary>
        /// Takes the largest width and the largest height across all frames, plus margins; the two
        /// maxima may come from different frames.
        /// </summary>
        protected override Size _IntrinsicSize {
            get {
                var width = 0;
                var height = 0;
                foreach (var fr in _list) {
                    width = Math.Max(fr.Drawable.IntrinsicSize.Width, width);
                    height = Math.Max(fr.Drawable.IntrinsicSize.Height, height);
                }
                return new Size(_margin.TotalWidth + width, _margin.TotalHeight + height);
            }
        }

        [ZendazoChildObjectAttribute(Count=ChildCount.Variable)]
        public void AddChild(Drawable d, [ZendazoChildPropertyAttribute("milliseconds", Required = true)] int milliseconds) {
            _list.Add(new Frame{Drawable=d, Milliseconds=milliseconds});
        }

        public override DrawNode CreateNode(Widget w) {
            return new Node(this, w);
        }

        public class Node : DrawNode {
            readonly AnimatedDrawable _spec;
            readonly Widget _widget;
            int _idx;
            /// <summary>
            /// Id of the pending engine timer; null means the animation is stopped.
            /// </summary>
            int? _timer;
            /// <summary>
            /// Maximum of the frames' thicknesses, because only one frame is shown at a time.
            /// </summary>
            int _thickness;

            readonly List<DrawNode> _children = new List<DrawNode>();

            RenNode _parent;
            DrawNode _current_d;
            int _x, _y, _w, _h, _z;

            public override int Thickness {
                get { return _thickness; }
            }

            public Node(AnimatedDrawable spec, Widget w) : base(spec) {
                _widget = w;
                _widget.VisibilityChanged += ev_visibilitychanged;
                this._spec = spec;
                foreach (var frate in _spec._list) {
                    var child = frate.Drawable.CreateNode(w);
                    _children.Add(child);
                    _thickness = Math.Max(_thickness, child.Thickness);
                }
                // Needs at least one frame: with an empty list, _children[0] throws.
                this._current_d = _children[_idx];
            }

            public override void Show(RenNode parent, int x, int y, int w, int h, int z) {
                w -= _spec._margin.TotalWidth;
                h -= _spec._margin.TotalHeight;
                x += _spec._margin.Left;
                y += _spec._margin.Top;

                // The geometry is stored so _update can show later frames in the same place.
                this._parent = parent;
                this._x = x;
                this._y = y;
                this._w = w;
                this._h = h;
                this._z = z;

                _current_d.Show(parent, _x, _y, _w, _h, _z);
                ev_visibilitychanged();
            }

            public override void Rebase(RenNode parent) {
                this._parent = parent;
                if (_current_d != null) _current_d.Rebase(parent);
                ev_visibilitychanged();
            }

            void ev_visibilitychanged() {
                if (_widget.ReallyVisible && _timer==null) {
                    _update();
                    _go();
                } else if (!_widget.ReallyVisible && _timer!=null) {
                    _stop();
                }
            }

            /// <summary>
            /// Hides the frame on screen, switches to _children[_idx] and shows it if a parent is
            /// known; with no parent, the timer is stopped instead. ForceUpdate asks the engine to
            /// redraw.
            /// </summary>
            void _update() {
                _current_d.Hide();
                _current_d = _children[_idx];
                if (_parent == null) {
                    // Dead in the water
                    _stop();
                } else {
                    _current_d.Show(_parent, _x, _y, _w, _h, _z);
                }
                _spec.Engine.ForceUpdate = true;
            }

            /// <summary>
            /// The callback advances _idx with wraparound (three frames go 0, 1, 2, 0). It
            /// schedules the next timer before calling _update, so a _stop inside _update cancels
            /// that new timer.
            /// </summary>
            void _go() {
                _timer = _spec.Engine.Timers.AddOnce(_spec._list[_idx].Milliseconds, delegate(long amt) {
                    if (_idx == _spec._list.Count - 1)
                        _idx = 0;
                    else
                        _idx++;
                    _go();
                    _update();
                });
            }

            void _stop() {
                if (_timer!=null) _spec.Engine.Timers.Remove(_timer.Value);
                _timer = null;
            }
        }

        /// <summary>
        /// One animation step: a drawable and how many milliseconds it is shown.
        /// </summary>
        public class Frame {
            public Drawable Drawable { get; set; }
            public int Milliseconds { get; set; }
        }
    }
}
