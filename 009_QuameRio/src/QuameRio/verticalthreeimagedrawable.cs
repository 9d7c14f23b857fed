/*
 * Draws a vertically stretchable image from an optional top cap, a required middle and an optional
 * bottom cap, all tinted by one color. Properties resolve icon names and the color through
 * LoadContext, and CreateNode builds a Node with one render node for each icon present. Show keeps
 * the caps at their icon heights, stretches the middle between them and gives all three the full
 * width. Rebase attaches or detaches the render nodes.
 */
using System;
using Zendazo;
using Zendazo.Runtime;

namespace QuameRio {
    [ZendazoObjectAttribute("verticalthreeimagedrawable", Toplevel = true)]
    public class VThreeImageDrawable : Drawable {
        Icon _t, _b, _m;

        [ZendazoConstructorAttribute]
        public VThreeImageDrawable(LoadContext loadcontext) : base(loadcontext) {
        }

        [ZendazoPropertyAttribute("topimage")]
        public string __brooonly_t { set { this.t = LoadContext.GetIcon(value); } }
        public Icon t {
            get { return _t; }
            set { _t = value; }
        }

        [ZendazoPropertyAttribute("bottomimage")]
        public string __brooonly_b { set { this.b = LoadContext.GetIcon(value); } }
        public Icon b {
            get { return _b; }
            set { _b = value; }
        }

        [ZendazoPropertyAttribute("middleimage", Required = true)]
        public string __brooonly_m { set { this.m = LoadContext.GetIcon(value); } }
        public Icon m {
            get { return _m; }
            set { _m = value; }
        }

        /// <summary>
        /// Height counts only the caps, because the middle stretches; width is the widest of the
        /// three. E.g. caps of 20x6 and a middle of 24x1 with no margins give 24 by 12.
        /// </summary>
        protected override Size _IntrinsicSize {
            get {
                var width = _margin.TotalWidth;
                var height = _margin.TotalHeight;
                if (_t != null) height += _t.Size.Height;
                if (_b != null) height += _b.Size.Height;
                width += Math.Max(Math.Max(_t == null ? 0 : _t.Size.Width, _b == null ? 0 : _b.Size.Width), _m == null ? 0 : _m.Size.Width);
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
            VThreeImageDrawable _spec;
            RenNode _op1, _op2, _op3;

            /// <summary>
            /// SetIcon applies the icon and the tint to the new quad; Transparent drawables are
            /// hidden from hit testing.
            /// </summary>
            static RenNode CreateRenderNode(Widget w, VThreeImageDrawable spec, Color clr1, Icon img) {
                var rn = new RenNode(w) {
                    HiddenFromHitTest = (spec.Transparent ? (byte)1 : (byte)0),
                };
                RenNodeHelper.SetIcon(rn, img, clr1);
                rn.VertexesFilled = 4;
                return rn;
            }

            public Node(VThreeImageDrawable spec, Widget w) : base(spec) {
                this._spec = spec;

                // Color.Empty becomes white. The middle is always built because middleimage is
                // required.
                if (spec.t != null) _op1 = CreateRenderNode(w, spec, spec.color == Color.Empty ? ColorCache.White : spec.color, spec.t);
                _op2 = CreateRenderNode(w, spec, spec.color == Color.Empty ? ColorCache.White : spec.color, spec.m);
                if (spec.b != null) _op3 = CreateRenderNode(w, spec, spec.color == Color.Empty ? ColorCache.White : spec.color, spec.b);
            }

            /// <summary>
            /// All three quads share ExtraZ z, so the node occupies one z layer.
            /// </summary>
            public override int Thickness {
                get { return 1; }
            }

            /// <summary>
            /// Rebase first attaches the quads to parent, before their geometry is set.
            /// </summary>
            public override void Show(RenNode parent, int x, int y, int w, int h, int z) {
                Rebase(parent);

                w -= _spec._margin.TotalWidth;
                h -= _spec._margin.TotalHeight;
                x += _spec._margin.Left;
                y += _spec._margin.Top;

                // Example: y 0, h 50 and caps 6 tall put the top cap at 0 with height 6, the
                // bottom cap at 44 with height 6, and the middle from 6 to 44, height 38.
                var middletop = y;
                var middlebottom = y + h;

                // _op1 exists only when t was non-null at construction, and this block reads t's
                // height, so t must still be set.
                if (_op1 != null) {
                    middletop += _spec.t.Size.Height;
                    RenNodeHelper.SetRectangleLocation(_op1, x, y);
                    RenNodeHelper.SetRectangleSize(_op1, w, _spec.t.Size.Height);
                    _op1.ExtraZ = z;
                    _op1.MarkDirtyGeometry();
                }

                if (_op3!=null) {
                    middlebottom -= _spec.b.Size.Height;
                    RenNodeHelper.SetRectangleLocation(_op3, x, middlebottom);
                    RenNodeHelper.SetRectangleSize(_op3, w, _spec.b.Size.Height);
                    _op3.ExtraZ = z;
                    _op3.MarkDirtyGeometry();
                }

                RenNodeHelper.SetRectangleLocation(_op2, x, middletop);
                RenNodeHelper.SetRectangleSize(_op2, w, middlebottom - middletop);
                _op2.ExtraZ = z;
                _op2.MarkDirtyGeometry();
            }

            /// <summary>
            /// A null parent detaches each existing quad; otherwise all are added to parent in the
            /// order top, middle, bottom. _op2 needs no null check because it is always created.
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
