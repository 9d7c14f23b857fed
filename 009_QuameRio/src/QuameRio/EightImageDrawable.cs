/*
 * Draws a frame from nine stretched textured rectangles: four corners, four edges and a middle
 * fill, each tinted by a top or bottom color. The loader fills icons, sizes and colors through the
 * string setters, which resolve names through LoadContext. CreateNode builds a Node that makes one
 * render node for each icon present at that moment, plus the middle unless nomiddle is set. Show
 * lays the nine cells out from the fixed corner sizes, and Rebase attaches or detaches the render
 * nodes; Show calls Rebase itself before placing geometry.
 */
using System.Collections.Generic;
using Zendazo;
using Zendazo.Runtime;

namespace QuameRio {
    [ZendazoObjectAttribute("eightimagedrawable", Toplevel = true)]
    public class EightImageDrawable : Drawable {
        [ZendazoConstructorAttribute]
        public EightImageDrawable(LoadContext loadcontext) : base(loadcontext) {
        }
        /// <summary>
        /// Write-only bridge for the markup attribute: the icon name is resolved through
        /// LoadContext.GetIcon and stored in tl, and the same pattern repeats for each of the eight
        /// images below.
        /// </summary>
        [ZendazoPropertyAttribute("topleftimage")]
        public string __brooonly_tl { set { this.tl = LoadContext.GetIcon(value); } }
        public Icon tl { get; set; }
        [ZendazoPropertyAttribute("bottomleftimage")]
        public string __brooonly_bl { set { this.bl = LoadContext.GetIcon(value); } }
        public Icon bl { get; set; }
        [ZendazoPropertyAttribute("toprightimage")]
        public string __brooonly_tr { set { this.tr = LoadContext.GetIcon(value); } }
        public Icon tr { get; set; }
        [ZendazoPropertyAttribute("bottomrightimage")]
        public string __brooonly_br { set { this.br = LoadContext.GetIcon(value); } }
        public Icon br { get; set; }
        [ZendazoPropertyAttribute("rightimage")]
        public string __brooonly_r { set { this.r = LoadContext.GetIcon(value); } }
        public Icon r { get; set; }
        [ZendazoPropertyAttribute("leftimage")]
        public string __brooonly_l { set { this.l = LoadContext.GetIcon(value); } }
        public Icon l { get; set; }
        [ZendazoPropertyAttribute("topimage")]
        public string __brooonly_t { set { this.t = LoadContext.GetIcon(value); } }
        public Icon t { get; set; }
        [ZendazoPropertyAttribute("bottomimage")]
        public string __brooonly_b { set { this.b = LoadContext.GetIcon(value); } }
        public Icon b { get; set; }

        /// <summary>
        /// Only margins and the fixed corner widths and heights count, because the edges and middle
        /// stretch; e.g. margins of 4+4 wide and 2+2 tall with leftwidth 10, rightwidth 10,
        /// topheight 6 and bottomheight 6 give 28 by 16.
        /// </summary>
        protected override Size _IntrinsicSize {
            get {
                var left_right_size = _margin.TotalWidth + leftwidth + rightwidth;
                var top_bottom_size = _margin.TotalHeight + topheight + bottomheight;
                return new Size(left_right_size, top_bottom_size);
            }
        }

        /// <summary>
        /// When true the Node creates no middle render node, so the interior is left empty.
        /// </summary>
        [ZendazoPropertyAttribute("nomiddle")]
        public bool nomiddle { get; set; }
        /// <summary>
        /// topheight, bottomheight, leftwidth and rightwidth are the pixel sizes of the corner
        /// cells; Show derives the edge and middle extents from them.
        /// </summary>
        [ZendazoPropertyAttribute("topheight")]
        public int topheight { get; set; }
        [ZendazoPropertyAttribute("bottomheight")]
        public int bottomheight { get; set; }
        [ZendazoPropertyAttribute("leftwidth")]
        public int leftwidth { get; set; }
        [ZendazoPropertyAttribute("rightwidth")]
        public int rightwidth { get; set; }
        /// <summary>
        /// Result of ParseColor; Color.Empty is treated as white when the nodes are built. topcolor
        /// tints the whole top row and is the first color of the left, middle and right cells.
        /// </summary>
        [ZendazoPropertyAttribute("topcolor")]
        public string __brooonly_topcolor { set { this.topcolor = LoadContext.ParseColor(value, true); } }
        public Color topcolor { get; set; }
        [ZendazoPropertyAttribute("bottomcolor")]
        public string __brooonly_bottomcolor { set { this.bottomcolor = LoadContext.ParseColor(value, true); } }
        public Color bottomcolor { get; set; }

        public override DrawNode CreateNode(Widget w) {
            return new Node(this, w);
        }

        public class Node : DrawNode {
            EightImageDrawable _spec;
            /// <summary>
            /// _op1 to _op9 are the cells in reading order: top-left, top, top-right, left, middle,
            /// right, bottom-left, bottom, bottom-right. Any of them may stay null.
            /// </summary>
            RenNode _op1, _op2, _op3, _op4, _op5, _op6, _op7, _op8, _op9;

            /// <summary>
            /// Builds one textured quad. The first two vertexes take clr1 and the last two take
            /// clr2, so the middle row blends topcolor and bottomcolor. The icon's texture id,
            /// smoothing flag and UV rectangle select the image, and Transparent drawables are
            /// marked hidden from hit testing.
            /// </summary>
            static RenNode CreateRenderNode(Widget w, EightImageDrawable spec, Color clr1, Color clr2, Icon img) {
                var clr1OGL = OGLColor.ToOGL(clr1);
                var clr2OGL = OGLColor.ToOGL(clr2);
                var rn = new RenNode(w) {
                    HiddenFromHitTest = (spec.Transparent ? (byte)1 : (byte)0),
                    Vertexes = new Vertex[4],
                };
                rn.Vertexes[0].c = clr1OGL;
                rn.Vertexes[1].c = clr1OGL;
                rn.Vertexes[2].c = clr2OGL;
                rn.Vertexes[3].c = clr2OGL;
                rn.Texture = img.Texture.Id;
                rn.SmoothTexture = img.Smooth ? Tri.Yes : Tri.No;
                RenNodeHelper.SetRectangleTexture(rn, img.U1, img.V1, img.U2, img.V2);
                rn.VertexesFilled = 4;
                return rn;
            }

            public Node(EightImageDrawable spec, Widget w) : base(spec) {
                this._spec = spec;

                // This is the icon the load context returns for white. Only the middle cell uses
                // it, so the interior is a flat fill tinted by the two colors.
                var quads = spec.LoadContext.GetIcon(ColorCache.White);

                // Icons are read here at construction, so an icon set on the drawable afterwards
                // does not affect an existing Node. The top row passes topcolor for both colors.
                if (_spec.tl != null) _op1 = CreateRenderNode(w, spec, spec.topcolor == Color.Empty ? ColorCache.White : spec.topcolor, spec.topcolor == Color.Empty ? ColorCache.White : spec.topcolor, (spec.tl == null ? quads : spec.tl));
                if (_spec.t != null) _op2 = CreateRenderNode(w, spec, spec.topcolor == Color.Empty ? ColorCache.White : spec.topcolor, spec.topcolor == Color.Empty ? ColorCache.White : spec.topcolor, (spec.t == null ? quads : spec.t));
                if (_spec.tr != null) _op3 = CreateRenderNode(w, spec, spec.topcolor == Color.Empty ? ColorCache.White : spec.topcolor, spec.topcolor == Color.Empty ? ColorCache.White : spec.topcolor, (spec.tr == null ? quads : spec.tr));

                // Side and middle cells get topcolor first and bottomcolor second.
                if (_spec.l != null) _op4 = CreateRenderNode(w, spec, spec.topcolor == Color.Empty ? ColorCache.White : spec.topcolor, spec.bottomcolor == Color.Empty ? ColorCache.White : spec.bottomcolor, (spec.l == null ? quads : spec.l));
                if (!_spec.nomiddle) {
                    _op5 = CreateRenderNode(w, spec, spec.topcolor == Color.Empty ? ColorCache.White : spec.topcolor, spec.bottomcolor == Color.Empty ? ColorCache.White : spec.bottomcolor, quads);
                }
                if (_spec.r != null) _op6 = CreateRenderNode(w, spec, spec.topcolor == Color.Empty ? ColorCache.White : spec.topcolor, spec.bottomcolor == Color.Empty ? ColorCache.White : spec.bottomcolor, (spec.r == null ? quads : spec.r));

                // The bottom row uses bottomcolor for all four vertexes.
                if (_spec.bl != null) _op7 = CreateRenderNode(w, spec, spec.bottomcolor == Color.Empty ? ColorCache.White : spec.bottomcolor, spec.bottomcolor == Color.Empty ? ColorCache.White : spec.bottomcolor, (spec.bl == null ? quads : spec.bl));
                if (_spec.b != null) _op8 = CreateRenderNode(w, spec, spec.bottomcolor == Color.Empty ? ColorCache.White : spec.bottomcolor, spec.bottomcolor == Color.Empty ? ColorCache.White : spec.bottomcolor, (spec.b == null ? quads : spec.b));
                if (_spec.br != null) _op9 = CreateRenderNode(w, spec, spec.bottomcolor == Color.Empty ? ColorCache.White : spec.bottomcolor, spec.bottomcolor == Color.Empty ? ColorCache.White : spec.bottomcolor, (spec.br == null ? quads : spec.br));
            }

            /// <summary>
            /// Every cell gets the same ExtraZ, so the node occupies a single z layer.
            /// </summary>
            public override int Thickness {
                get { return 1; }
            }

            /// <summary>
            /// Attaches the render nodes to parent before they are positioned.
            /// </summary>
            public override void Show(RenNode parent, int x, int y, int w, int h, int z) {
                Rebase(parent);

                // Margins shrink the area inward; e.g. x 0 and w 100 with left and right margins
                // of 5 give x 5 and w 90.
                w -= _spec._margin.TotalWidth;
                h -= _spec._margin.TotalHeight;
                x += _spec._margin.Left;
                y += _spec._margin.Top;

                // Continuing that example with leftwidth 10 and rightwidth 10 gives mainleft 15
                // and mainright 85, so the top, middle and bottom cells are 70 wide. The vertical
                // axis works the same way with topheight and bottomheight.
                var mainleft = x + _spec.leftwidth;
                var mainright = x + w - _spec.rightwidth;
                var maintop = y + _spec.topheight;
                var mainbottom = y + h - _spec.bottomheight;

                // Each cell is placed, sized and given the z layer, then marked dirty so its
                // geometry is rebuilt. Cells whose icon was absent at construction are skipped.
                if (_op1 != null) {
                    RenNodeHelper.SetRectangleLocation(_op1, x, y);
                    RenNodeHelper.SetRectangleSize(_op1, _spec.leftwidth, _spec.topheight);
                    _op1.ExtraZ = z;
                    _op1.MarkDirtyGeometry();
                }

                if (_op2 != null) {
                    RenNodeHelper.SetRectangleLocation(_op2, mainleft, y);
                    RenNodeHelper.SetRectangleSize(_op2, mainright - mainleft, _spec.topheight);
                    _op2.ExtraZ = z;
                    _op2.MarkDirtyGeometry();
                }

                if (_op3 != null) {
                    RenNodeHelper.SetRectangleLocation(_op3, mainright, y);
                    RenNodeHelper.SetRectangleSize(_op3, _spec.rightwidth, _spec.topheight);
                    _op3.ExtraZ = z;
                    _op3.MarkDirtyGeometry();
                }

                if (_op4 != null) {
                    RenNodeHelper.SetRectangleLocation(_op4, x, maintop);
                    RenNodeHelper.SetRectangleSize(_op4, _spec.leftwidth, mainbottom - maintop);
                    _op4.ExtraZ = z;
                    _op4.MarkDirtyGeometry();
                }

                if (_op5 != null) {
                    RenNodeHelper.SetRectangleLocation(_op5, mainleft, maintop);
                    RenNodeHelper.SetRectangleSize(_op5, mainright - mainleft, mainbottom - maintop);
                    _op5.ExtraZ = z;
                    _op5.MarkDirtyGeometry();
                }

                if (_op6 != null) {
                    RenNodeHelper.SetRectangleLocation(_op6, mainright, maintop);
                    RenNodeHelper.SetRectangleSize(_op6, _spec.rightwidth, mainbottom - maintop);
                    _op6.ExtraZ = z;
                    _op6.MarkDirtyGeometry();
                }

                if (_op7 != null) {
                    RenNodeHelper.SetRectangleLocation(_op7, x, mainbottom);
                    RenNodeHelper.SetRectangleSize(_op7, _spec.leftwidth, _spec.bottomheight);
                    _op7.ExtraZ = z;
                    _op7.MarkDirtyGeometry();
                }

                if (_op8 != null) {
                    RenNodeHelper.SetRectangleLocation(_op8, mainleft, mainbottom);
                    RenNodeHelper.SetRectangleSize(_op8, mainright - mainleft, _spec.bottomheight);
                    _op8.ExtraZ = z;
                    _op8.MarkDirtyGeometry();
                }

                if (_op9 != null) {
                    RenNodeHelper.SetRectangleLocation(_op9, mainright, mainbottom);
                    RenNodeHelper.SetRectangleSize(_op9, _spec.rightwidth, _spec.bottomheight);
                    _op9.ExtraZ = z;
                    _op9.MarkDirtyGeometry();
                }
            }

            /// <summary>
            /// A null parent detaches every existing render node from whatever parent holds it;
            /// otherwise each node is added to parent in cell order.
            /// </summary>
            public override void Rebase(RenNode parent) {
                if (parent == null) {
                    if ((_op1 != null) && (_op1.Parent != null)) _op1.Parent.Remove(_op1);
                    if ((_op2 != null) && (_op2.Parent != null)) _op2.Parent.Remove(_op2);
                    if ((_op3 != null) && (_op3.Parent != null)) _op3.Parent.Remove(_op3);
                    if ((_op4 != null) && (_op4.Parent != null)) _op4.Parent.Remove(_op4);
                    if ((_op5 != null) && (_op5.Parent != null)) _op5.Parent.Remove(_op5);
                    if ((_op6 != null) && (_op6.Parent != null)) _op6.Parent.Remove(_op6);
                    if ((_op7 != null) && (_op7.Parent != null)) _op7.Parent.Remove(_op7);
                    if ((_op8 != null) && (_op8.Parent != null)) _op8.Parent.Remove(_op8);
                    if ((_op9 != null) && (_op9.Parent != null)) _op9.Parent.Remove(_op9);
                } else {
                    if (_op1 != null) parent.Add(_op1);
                    if (_op2 != null) parent.Add(_op2);
                    if (_op3 != null) parent.Add(_op3);
                    if (_op4 != null) parent.Add(_op4);
                    if (_op5 != null) parent.Add(_op5);
                    if (_op6 != null) parent.Add(_op6);
                    if (_op7 != null) parent.Add(_op7);
                    if (_op8 != null) parent.Add(_op8);
                    if (_op9 != null) parent.Add(_op9);
                }
            }
        }
    }
}
