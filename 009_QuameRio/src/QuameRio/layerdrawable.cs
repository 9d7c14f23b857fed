/*
 * Stacks child drawables over the same rectangle, each on its own z range. The Node builds a child
 * node per drawable in insertion order and sums their thicknesses. Show gives every child the
 * margin-reduced area, with a z offset accumulated from the earlier children.
 */
using System;
using System.Collections.Generic;
using Zendazo;
using Zendazo.Runtime;

namespace QuameRio {
    [ZendazoObjectAttribute("layerdrawable", Toplevel = true)]
    public class LayerDrawable : Drawable {
        readonly List<Drawable> _list = new List<Drawable>();

        [ZendazoConstructorAttribute]
        public LayerDrawable(LoadContext loadcontext) : base(loadcontext) {
        }

        /// <summary>
        /// Largest child width and largest child height, plus margins.
        /// </summary>
        protected override Size _IntrinsicSize {
            get {
                var width=0;
                var height=0;
                foreach (var dr in _list) {
                    width = Math.Max(dr.IntrinsicSize.Width, width);
                    height = Math.Max(dr.IntrinsicSize.Height, height);
                }
                return new Size(_margin.TotalWidth + width, _margin.TotalHeight + height);
            }
        }

        [ZendazoChildObjectAttribute]
        public void AddChild(Drawable d) {
            _list.Add(d);
        }

        public override DrawNode CreateNode(Widget w) {
            return new Node(this, w);
        }

        public class Node : DrawNode {
            readonly LayerDrawable _spec;
            readonly int _thickness;

            readonly DrawNode[] _children;

            public Node(LayerDrawable spec, Widget w) : base(spec) {
                this._spec = spec;

                _children = new DrawNode[spec._list.Count];
                int i = 0;
                foreach (var dr in _spec._list) {
                    var node = dr.CreateNode(w);
                    // The total thickness is the sum, so the layer reserves z room for every
                    // child.
                    _thickness += node.Thickness;
                    _children[i] = node;
                    i++;
                }
            }

            public override int Thickness {
                get { return _thickness; }
            }

            public override void Show(RenNode parent, int x, int y, int w, int h, int z) {
                w -= _spec._margin.TotalWidth;
                h -= _spec._margin.TotalHeight;
                x += _spec._margin.Left;
                y += _spec._margin.Top;

                // Children with thickness 1, 1 and 2 get z, z + 1 and z + 2, so later children
                // take higher offsets.
                var n = 0; int i = 0;
                for (; n < _spec._list.Count; n++) {
                    _children[n].Show(parent, x, y, w, h, z + i);
                    i += _children[n].Thickness;
                }
            }

            /// <summary>
            /// Passes the parent change on to every child.
            /// </summary>
            public override void Rebase(RenNode parent) {
                for (var n = 0; n < _spec._list.Count; n++)
                    _children[n].Rebase(parent);
            }
        }
    }
}
