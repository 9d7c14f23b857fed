/*
 * Holds one node of a render tree: its render state, geometry, hit-test data and links to parent,
 * children, batch and layer. Changes go through MarkDirty, which flags the node and then walks
 * upward flagging ancestors as needing update. Add and Remove keep Parent and Children in step and
 * pull removed subtrees out of their batches. Equals and GetHashCode compare render state rather
 * than identity, so nodes drawn the same way are interchangeable as dictionary keys and end up in
 * one RenLayer batch.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace QuameRio {
	public class RenNode {
        static ulong __id;
        protected ulong _id;
        public ulong Id { get { return _id; } }

        // node visual changes mark their parents as needing update, when they happen
        internal RenNode Parent { get; private set; }

		// rendering properties, all nodes have this info by default
		public uint Texture;
		public Rectangle Scissor;
		public GlMatrix Transform;
		public float Opacity;
		/// <summary>
		/// A negative density and an all-ones colour mean unset: the constructor starts there, and
		/// GetHashCode and ToString skip them.
		/// </summary>
		public float NoiseDensity;
		public ulong NoiseColor;
		/// <summary>
		/// ToString prints only the Yes and No values of these Tri fields.
		/// </summary>
		public Tri GradientMap;
        public uint GradientMapColor1;
        public uint GradientMapColor2;
        public uint GradientMapColor3;
        public float GradientMapColor2Pos;
        public float Hue;
		public float Saturation;
		public float Value;
		public Tri SmoothTexture;
		public Tri Premultiplied;
		public Tri WrapTexture;
		public Tri Blur;
		/// <summary>
		/// ExtraZ is public; Z is the computed depth, shown as ComputedZ and supplied through the
		/// copy constructor.
		/// </summary>
		public int ExtraZ;
        internal int Z;
        public bool ForceLayer;
		public Vertex[] Vertexes;
		public int VertexesFilled;
        public Vertex[] HitTestVertexes;
        public int HitTestExtraZ;

        internal RenLayer Layer;
        /// <summary>
        /// Byte flags used as 0 or 1: Dirty marks this node changed, NeedsUpdate marks that it or a
        /// descendant changed, and DirtyGeometry is set by MarkDirtyGeometry.
        /// </summary>
        internal byte NeedsUpdate;
        internal byte Dirty;
        internal byte DirtyGeometry;
        internal byte HiddenFromHitTest;

        internal RectangleF Bounds;

        internal List<RenNode> Children;
        internal RenNode CollectedState;
        internal RenBatch Batch;

        internal Widget Widget;

        /// <summary>
        /// The geometry flag is set even when the node is already Dirty, in which case MarkDirty
        /// returns without further work.
        /// </summary>
        public void MarkDirtyGeometry() {
            DirtyGeometry = 1;
            MarkDirty();
        }

        /// <summary>
        /// Returns at once if already Dirty, and the upward walk stops at the first node already
        /// flagged, so repeated marks are cheap. Example: for C under B under A with B already
        /// flagged, C gets Dirty and NeedsUpdate and the walk stops at B.
        /// </summary>
        public void MarkDirty() {
            RenNode node = this;
            if (node.Dirty != 0) return;
            node.Dirty = 1;
            while (node != null) {
                if (node.NeedsUpdate != 0) return;
                node.NeedsUpdate = 1;
                node = node.Parent;
            }
        }

        /// <summary>
        /// Moving a node away from another parent goes through that parent's Remove, which detaches
        /// the subtree from its batches and marks the old parent; here only this new parent is
        /// marked, not the added node.
        /// </summary>
        public void Add(RenNode node) {
            if (node.Parent == this) return;
            if (node.Parent != null) node.Parent.Remove(node);

            if (Children == null) {
                Children = new List<RenNode>();
            }

            Children.Add(node);
            node.Parent = this;
            node.Parent.MarkDirty();
        }

        /// <summary>
        /// Throws unless this is the node's parent; removes the first matching entry, clears
        /// Parent, pulls the whole subtree out of its batches and marks this node dirty.
        /// </summary>
        public void Remove(RenNode node) {
            if (node.Parent != this) {
                throw new Exception("removing node from not it's own parent");
            }
            for (int i = 0; i < Children.Count; i++) {
                if (node == Children[i]) {
                    Children.RemoveAt(i);
                    break;
                }
            }
            node.Parent = null;
            node.RemoveFromOldBatch(true);
            MarkDirty();
        }

		public RenNode (Widget w) {
			var thisid = __id++;
			_id = thisid;
            Widget = w;

			// Starts with unclipped scissor, identity transform, full opacity, saturation and
			// value 1, and noise unset.
			Scissor = Rectangle.All;
			Transform = GlMatrix.Identity;

			Opacity = 1.0f;
			NoiseDensity = -1.0f;
			NoiseColor = 0xFFFFFFFFFFFFFFFFUL;
            Saturation = 1;
            Value = 1;
		}

		/// <summary>
		/// Copies render state, Widget and Layer into a node with a new id and the given z;
		/// gradient colours, ForceLayer, geometry, hit-test data and tree links keep their
		/// defaults.
		/// </summary>
		internal RenNode (RenNode n, int z) {
			var thisid = __id++;
			_id = thisid;

            Z = z;
            Widget = n.Widget;
            Texture = n.Texture;
            Scissor = n.Scissor;
            Transform = n.Transform;
            ExtraZ = n.ExtraZ;
            Opacity = n.Opacity;
            NoiseDensity = n.NoiseDensity;
            NoiseColor = n.NoiseColor;
            Hue = n.Hue;
            Saturation = n.Saturation;
            Value = n.Value;
            GradientMap = n.GradientMap;
            SmoothTexture = n.SmoothTexture;
            Premultiplied = n.Premultiplied;
            WrapTexture = n.WrapTexture;
            Blur = n.Blur;
            Layer = n.Layer;
        }

        /// <summary>
        /// Takes this node out of its batch and, when that leaves the batch empty, removes the
        /// batch from its layer; with recursive set, every descendant is handled the same way.
        /// </summary>
        public void RemoveFromOldBatch (bool recursive)
        {
            if (Batch != null)
            {
                Batch.RemoveNode(this);
                if (Batch.NodeCount == 0)
                {
                    Batch.Layer.RemoveBatch(Batch);
                    Batch = null;
                }
                Batch = null;
            }
            if (recursive && Children != null) {
                foreach (var child in Children) {
                    child.RemoveFromOldBatch(true);
                }
            }
        }

        /// <summary>
        /// Compares render state only, not id, widget, geometry or tree position, and so decides
        /// which nodes share a batch. Expects another RenNode, as the cast throws for other types;
        /// gradient colours count only when GradientMap is Yes.
        /// </summary>
        public override bool Equals(object obj)
        {
			var n = (RenNode) obj;
			if (Z != n.Z) return false;
			if (ExtraZ != n.ExtraZ) return false;
			if (Texture != n.Texture) return false;
			if (Scissor != n.Scissor) return false;
            if (Transform != n.Transform) return false;
			if (Opacity != n.Opacity) return false;
			if (NoiseDensity != n.NoiseDensity) return false;
			if (NoiseColor != n.NoiseColor) return false;
			if (Hue != n.Hue) return false;
			if (Saturation != n.Saturation) return false;
			if (Value != n.Value) return false;
			if (GradientMap != n.GradientMap) return false;
			if (SmoothTexture != n.SmoothTexture) return false;
			if (Premultiplied != n.Premultiplied) return false;
			if (WrapTexture != n.WrapTexture) return false;
			if (Blur != n.Blur) return false;
			if (ForceLayer != n.ForceLayer) return false;
			if (GradientMap == Tri.Yes) {
				if (GradientMapColor1 != n.GradientMapColor1) return false;
				if (GradientMapColor2 != n.GradientMapColor2) return false;
				if (GradientMapColor3 != n.GradientMapColor3) return false;
				if (GradientMapColor2Pos != n.GradientMapColor2Pos) return false;
			}
			return true;
        }

		/// <summary>
		/// XORs scaled fields and hashes only fields that Equals also compares, so equal nodes hash
		/// alike. Example: Opacity 0.5 contributes 5000. SmoothTexture and WrapTexture use the same
		/// constant, so both being No gives 87277 ^ 87277 = 0.
		/// </summary>
		public override int GetHashCode ()
		{
            int hashCode = Z ^ (int)Texture;
            hashCode ^= ExtraZ;
            hashCode ^= (int) (Opacity * 10000);
			hashCode ^= (int) (Hue * 360000);
			hashCode ^= (int) (Saturation * 100000);
			hashCode ^= (int) (Value * 1000000);
			hashCode ^= (SmoothTexture == Tri.No) ? 87277 : 0;
			hashCode ^= (Premultiplied == Tri.No) ? 5501 : 0;
			hashCode ^= (WrapTexture == Tri.No) ? 87277 : 0;
			hashCode ^= (Blur == Tri.No) ? 2339 : 0;
			hashCode ^= (ForceLayer) ? 9551 : 0;

            hashCode ^= Scissor.GetHashCode ();
            hashCode ^= Transform.GetHashCode ();

			// Unset noise values leave the hash unchanged.
			if (NoiseDensity >= 0) {
				hashCode ^= (int)(NoiseDensity * 800000);
			}
			if (NoiseColor != ulong.MaxValue) {
				hashCode ^= (int)NoiseColor;
			}
			if (GradientMap == Tri.Yes) {
				hashCode ^= 57917;
				hashCode ^= (int)(GradientMapColor1 * 5);
				hashCode ^= (int)(GradientMapColor2 * 7);
				hashCode ^= (int)(GradientMapColor3 * 11f);
				hashCode ^= (int)(GradientMapColor2Pos * 4391);
			}

            return hashCode;
		}

        public string PrintableId {
            get {
                return "N"+_id.ToString();
            }
        }

        /// <summary>
        /// Lists every ancestor id up to the top, then only the properties that differ from their
        /// defaults.
        /// </summary>
        public override string ToString()
        {
			var sb = new StringBuilder();
            sb.AppendFormat("RenNode[{0}",PrintableId);
            for (var p = Parent; p != null; p = p.Parent) {
                sb.AppendFormat(":{0}", p._id);
            }
			sb.AppendFormat(", ComputedZ:{0}", Z);
			if (ExtraZ != 0) sb.AppendFormat(", ExtraZ:{0}", ExtraZ);
            if (HitTestExtraZ != 0) sb.AppendFormat(", HitTestExtraZ:{0}", HitTestExtraZ);
			if (Texture != 0) sb.AppendFormat(", Texture:{0}", Texture);
			if (Scissor.IsAll == false) sb.AppendFormat(", Scissor:{0},{1}+{2}x{3}", Scissor.X, Scissor.Y, Scissor.Width, Scissor.Height);
            if (!Transform.IsIdentity) sb.AppendFormat(", Transform:{0}", Transform);
			if (Opacity != 1f) sb.AppendFormat(", Opacity:{0}", Opacity);
			if (NoiseDensity >= 0) sb.AppendFormat(", NoiseDensity:{0}", NoiseDensity);
			if (NoiseColor != ulong.MaxValue) sb.AppendFormat(", NoiseColor:{0}", (uint)NoiseColor);
			if (SmoothTexture == Tri.Yes) sb.AppendFormat(", +SmoothTexture");
			if (SmoothTexture == Tri.No) sb.AppendFormat(", -SmoothTexture");
			if (Premultiplied == Tri.Yes) sb.AppendFormat(", +Premultiplied");
			if (Premultiplied == Tri.No) sb.AppendFormat(", -Premultiplied");
			if (WrapTexture == Tri.Yes) sb.AppendFormat(", +WrapTexture");
			if (WrapTexture == Tri.No) sb.AppendFormat(", -WrapTexture");
			if (Blur == Tri.Yes) sb.AppendFormat(", +Blur");
			if (Blur == Tri.No) sb.AppendFormat(", -Blur");
			if (GradientMap == Tri.Yes) sb.AppendFormat(", +GradientMap");
			if (GradientMap == Tri.No) sb.AppendFormat(", -GradientMap");
			if (ForceLayer) sb.AppendFormat(", ForceLayer");
			if (Hue != 0) sb.AppendFormat(", Hue:{0}", Hue);
            if (Saturation != 1) sb.AppendFormat(", Saturation:{0}", Saturation);
			if (Value != 1) sb.AppendFormat(", Value:{0}", Value);
			if (Vertexes != null) sb.AppendFormat(", Vertexes:{0}", VertexesFilled);
			if (Dirty != 0) sb.AppendFormat(", Dirty");
			if (NeedsUpdate != 0) sb.AppendFormat(", NeedsUpdate");
            if (Layer != null) sb.AppendFormat(", Layer:{0}", Layer);
			if (Children != null) sb.AppendFormat(", Children:{0}", Children.Count);
            if (Widget != null) sb.AppendFormat(", Widget:{0}", Widget.Name);
			sb.AppendFormat("]");
			return sb.ToString();
        }
	}
}
