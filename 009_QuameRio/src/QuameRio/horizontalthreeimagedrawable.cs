/*
 * Draws a horizontally stretchable image from an optional left cap, a required middle and an
 * optional right cap, all tinted by one color. Properties resolve icon names and the color through
 * LoadContext, and CreateNode builds a Node with one render node for each icon present. Show keeps
 * the caps at their icon widths, stretches the middle between them and stretches all three to the
 * full height. Rebase attaches or detaches the render nodes.
 */
using System;
using Zendazo;
using Zendazo.Runtime;

namespace QuameRio {
    [ZendazoObjectAttribute("horizontalthreeimagedrawable", Toplevel = true)]
    public class ThreeImageDrawable : Drawable {
        Icon _l, _r, _m;

        [ZendazoConstructorAttribute]
        public ThreeImageDrawable(LoadContext loadcontext) : base(loadcontext) {
        }

        [ZendazoPropertyAttribute("leftimage")]
        public string __brooonly_l { set { this.l = LoadContext.GetIcon(value); } }
        public Icon l {
            get { return _l; }
            set { _l = value; }
        }

        [ZendazoPropertyAttribute("rightimage")]
        public string __brooonly_r { set { this.r = LoadContext.GetIcon(value); } }
        public Icon r {
            get { return _r; }
            set { _r = value; }
        }

        [ZendazoPropertyAttribute("middleimage", Required=true)]
        public string __brooonly_m { set { this.m = LoadContext.GetIcon(value); } }
        public Icon m {
            get { return _m; }
            set { _m = value; }
        }

        /// <summary>
        /// Width counts only the caps, because the middle stretches; height is the tallest of the
        /// three. E.g. caps of 8x20 and a middle of 1x24 with no margins give 16 by 24.
        /// </summary>
        protected override Size _IntrinsicSize {
            get {
                var width = _margin.TotalWidth;
                var height = _margin.TotalHeight;
                if (_l != null) width += _l.Size.Width;
                if (_r != null) width += _r.Size.Width;
                height += Math.Max(Math.Max(_l == null ? 0 : _l.Size.Height, _r == null ? 0 : _r.Size.Height), _m == null ? 0 : _m.Size.Height);
                return new Size(width, height);
            }
        }

        [ZendazoPropertyAttribute("color")]
        public string __brooonly_color { set { this.color = LoadContext.ParseColor(value, true); } }
        public Color color { get; set; }

        public override DrawNode CreateNode(Widget w) {
            return new Node(this, w);
        }

        public class Node : DrawNode {
            ThreeImageDrawable _spec;
            RenNode _op1, _op2, _op3;

            /// <summary>
            /// SetIcon applies the icon and the tint to the new quad; Transparent drawables are
            /// hidden from hit testing.
            /// </summary>
            static RenNode CreateRenderNode(Widget w, ThreeImageDrawable spec, Color clr1, Icon img) {
                var rn = new RenNode(w) {
                    HiddenFromHitTest = (spec.Transparent ? (byte)1 : (byte)0),
                };
                RenNodeHelper.SetIcon(rn, img, clr1);
                rn.VertexesFilled = 4;
                return rn;
            }

            public Node(ThreeImageDrawable spec, Widget w) : base(spec) {
                this._spec = spec;

                // Color.Empty is drawn as white. The middle render node is always created because
                // middleimage is required.
                if (spec.l != null) _op1 = CreateRenderNode(w, spec, spec.color == Color.Empty ? ColorCache.White : spec.color, spec.l);
                _op2 = CreateRenderNode(w, spec, spec.color == Color.Empty ? ColorCache.White : spec.color, spec.m);
                if (spec.r != null) _op3 = CreateRenderNode(w, spec, spec.color == Color.Empty ? ColorCache.White : spec.color, spec.r);
            }

            public override int Thickness {
                get { return 1; }
            }

            /// <summary>
            /// Rebase runs first so the render nodes sit under parent before their geometry is set.
            /// </summary>
            public override void Show(RenNode parent, int x, int y, int w, int h, int z) {
                Rebase(parent);

                w -= _spec._margin.TotalWidth;
                h -= _spec._margin.TotalHeight;
                x += _spec._margin.Left;
                y += _spec._margin.Top;

                // Example: x 0, w 100 and caps 8 wide put the left cap at 0 with width 8, the
                // right cap at 92 with width 8, and the middle from 8 to 92, width 84.
                var middleleft = x;
                var middleright = x + w;

                // This tests the spec icons rather than _op1 and _op3. The two agree only while l
                // and r keep the values they had when this Node was built.
                if (_spec.l != null) {
                    middleleft += _spec.l.Size.Width;
                    RenNodeHelper.SetRectangleLocation(_op1, x, y);
                    RenNodeHelper.SetRectangleSize(_op1, _spec.l.Size.Width, h);
                    _op1.ExtraZ = z;
                    _op1.MarkDirtyGeometry();
                }

                if (_spec.r != null) {
                    middleright -= _spec.r.Size.Width;
                    RenNodeHelper.SetRectangleLocation(_op3, middleright, y);
                    RenNodeHelper.SetRectangleSize(_op3, _spec.r.Size.Width, h);
                    _op3.ExtraZ = z;
                    _op3.MarkDirtyGeometry();
                }

                RenNodeHelper.SetRectangleLocation(_op2, middleleft, y);
                RenNodeHelper.SetRectangleSize(_op2, middleright - middleleft, h);
                _op2.ExtraZ = z;
                _op2.MarkDirtyGeometry();
            }

            /// <summary>
            /// _op2 needs no null check because the constructor always creates it.
            /// </summary>
            public override void Rebase(RenNode parent) {
                if (parent == null) {
                    if ((_op1 != null) && (_op1.Parent != null)) _op1.Parent.Remove(_op1);
                    if (_op2.Parent != null) _op2.Parent.Remove(_op2);
                    if ((_op3 != null) && (_op3.Parent != null)) _op3.Parent.Remove(_op3);
                } else {
                    if (_op1 != null) parent.Add(_op1);
                    parent.Add(_op2);
                    if (_op3 != null) parent.Add(_op3);
                }
            }
        }
    }
}
