/*
 * Base for the render nodes a Drawable creates per widget. CreateHelper replaces a widget's old
 * node: it detaches the old one, asks the drawable for a new node, and attaches that node to the
 * parent. Hiding a node means rebasing it onto null.
 */
using Color = System.Drawing.Color;
using SizeF = System.Drawing.SizeF;

namespace QuameRio
{
    public abstract class DrawNode
    {
        private Drawable _spec;

        public DrawNode(Drawable spec) {
            _spec = spec;
        }

        public abstract void Show(RenNode parent, int x, int y, int w, int h, int z);
        public abstract int Thickness { get; }

        public Drawable Drawable { get { return _spec; } }

        /// <summary>
        /// The base Rebase does nothing, so only subclasses that override Rebase actually detach
        /// anything here.
        /// </summary>
        public virtual void Hide() {
            Rebase(null);
        }

        public virtual void Rebase(RenNode parent) {
        }

        /// <summary>
        /// Returns null when spec is null. The new node is attached only when parent is non-null;
        /// otherwise the caller must Rebase it later.
        /// </summary>
        public static DrawNode CreateHelper (Widget w, Drawable spec, WidgetState state, DrawNode old, RenNode parent) {
            DrawNode node = null;
            if (old != null) {
                old.Rebase(null);
            }
            if (spec!=null) {
                node = spec.CreateNode(w);
            }
            if ((parent!=null) && (node!=null)) {
                node.Rebase(parent);
            }
            return node;
        }
    }
}
