/*
 * Turns a tree of render nodes into draw batches and screen bounds, then uses those bounds and the
 * node quads to find the widgets under a point. BuildBatches walks the tree depth first. It folds
 * each node's settings into a collected state that its children inherit, and gives a node its own
 * layer when NeedsLayer asks for one. HitTest prunes subtrees with the Bounds that BuildBatches
 * stored, so it must run after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuameRio.OpenGL;

namespace QuameRio
{
	public static class RenderHelper
	{
		/// <summary>
		/// ForceLayer or an explicit blur forces a layer. Otherwise a layer is needed only when
		/// noise meets a hue shift or a gradient map, each set on the node or inherited; a negative
		/// noise density or a Default gradient map means inherit. Example: node noise 0.2 under a
		/// parent with GradientMap Yes needs a layer, while noise alone does not.
		/// </summary>
		public static bool NeedsLayer(RenNode node, RenNode parentstate)
		{
			if (node.ForceLayer) return true;
			if (node.Blur == Tri.Yes) return true;
			
			var noise = (node.NoiseDensity > 0) || (node.NoiseDensity < 0 && parentstate.NoiseDensity > 0);
			var sat = (node.Hue > 0) || (parentstate.Hue > 0);
			var gradient = (node.GradientMap == Tri.Yes) || (node.GradientMap == Tri.Default && parentstate.GradientMap == Tri.Yes);
			
			if (noise && (sat || gradient)) return true; // only use layer for noise+ combination
			
			return false;
		}
		
		public static void BuildBatches(DeviceTarget dev, RenLayer parentlayer, RenNode node,
		                                RenNode parentstate, bool forcedirty, int z)
		{
			var dirty = (node.Dirty != 0 || forcedirty);
			// A node with neither flag set returns before its children are visited, so a deeper
			// change is reached only if every ancestor is flagged too.
			if (node.NeedsUpdate == 0 && !dirty) return;
			node.NeedsUpdate = 0;

			node.Z = z;
			
			RenNode mystate;
			RenNode newstate = null;
			
			if (dirty)
			{
				node.Dirty = 0;
				node.RemoveFromOldBatch(false);
				
				if (NeedsLayer(node, parentstate))
				{
					// A new layer is made when the node has none or only shares one owned by
					// another node; the node becomes that layer's primary node.
					if (node.Layer == null || node.Layer.Node != node)
					{
						node.Layer = new RenLayer(true, node /* <- primary node */, z);
						
						node.Layer.AddToLayer(parentlayer);
						node.Layer.ChildrenNodesDirty = true;
						node.Layer.Dirty = true;
						
						// Children start from parentstate with every effect the layer takes over
						// reset to neutral, so opacity, noise, saturation, value, gradient map and
						// blur are not applied to them a second time.
						newstate = new RenNode(parentstate, z);
						newstate.Layer = node.Layer;

						node.Layer.Opacity = node.Opacity * parentstate.Opacity;
						newstate.Opacity = 1;
						
						// Noise densities add, negatives count as 0, and the sum is clamped to 1:
						// node 0.7 over parent 0.5 gives 1; node -1 over parent 0.3 gives 0.3.
						node.Layer.NoiseDensity = Math.Min(1, Math.Max(0, node.NoiseDensity) + Math.Max(0, parentstate.NoiseDensity));
						newstate.NoiseDensity = 0;
						node.Layer.NoiseColor = (uint)node.NoiseColor;
						newstate.NoiseColor = 0;
						
						node.Layer.Saturation = node.Saturation * parentstate.Saturation;
						newstate.Saturation = 1;
						
						node.Layer.Value = node.Value * parentstate.Value;
						newstate.Value = 1;
						
						node.Layer.GradientMap = (node.GradientMap == Tri.Yes) ? true : false;
						node.Layer.GradientMapColor1 = node.GradientMapColor1;
						node.Layer.GradientMapColor2 = node.GradientMapColor2;
						node.Layer.GradientMapColor3 = node.GradientMapColor3;
						node.Layer.GradientMapColor2Pos = node.GradientMapColor2Pos;
						newstate.GradientMap = Tri.No;
						
						node.Layer.Blur = node.Blur == Tri.Yes ? true : false;
						newstate.Blur = Tri.No;
					}
					else
					{
						// The node already owns its layer, so only depth and effect values are
						// refreshed and the layer is not added to parentlayer again.
						node.Layer.Z = z;
						node.Layer.Dirty = true;
						
						newstate = new RenNode(parentstate, z);
						newstate.Layer = node.Layer;

						node.Layer.Opacity = node.Opacity * parentstate.Opacity;
						newstate.Opacity = 1;
						
						node.Layer.NoiseDensity = Math.Min(1, Math.Max(0, node.NoiseDensity) + Math.Max(0, parentstate.NoiseDensity));
						newstate.NoiseDensity = 0;
						node.Layer.NoiseColor = (uint)node.NoiseColor;
						newstate.NoiseColor = 0;

						node.Layer.Saturation = node.Saturation * parentstate.Saturation;
						newstate.Saturation = 1;
						
						node.Layer.Value = node.Value * parentstate.Value;
						newstate.Value = 1;

						node.Layer.GradientMap = (node.GradientMap == Tri.Yes) ? true : false;
						node.Layer.GradientMapColor1 = node.GradientMapColor1;
						node.Layer.GradientMapColor2 = node.GradientMapColor2;
						node.Layer.GradientMapColor3 = node.GradientMapColor3;
						node.Layer.GradientMapColor2Pos = node.GradientMapColor2Pos;
						newstate.GradientMap = Tri.No;
						
						node.Layer.Blur = node.Blur == Tri.Yes ? true : false;
						newstate.Blur = Tri.No;
						
						// Clearing dirty means a change of layer settings alone does not force the
						// children to rebuild; they rebuild only if their own flags ask for it.
						dirty = false;
					}
				}
				else
				{
					// NO LAYER

					if (node.Layer != null && node.Layer.Node == node)
					{
						// A node that no longer needs its layer discards it and draws into its
						// parent's layer.
						node.Layer.Discard();
						node.Layer = parentstate.Layer;
					}

					// OPACITY
		
					if (node.Opacity != 1)
					{
						// Each setting that differs from neutral creates newstate from parentstate
						// on first use and folds the node's value in, so a node with only neutral
						// settings gets no state of its own. Opacity multiplies: 0.5 under 0.5
						// gives 0.25.
						if (newstate == null) newstate = new RenNode(parentstate, z);
						newstate.Opacity *= node.Opacity;
					}
					
					// NOISE DENSITY
					
					if (node.NoiseDensity >= 0)
					{
						// A non-negative density adds to the inherited one, clamped to 1; a
						// negative density leaves the inherited value.
						if (newstate == null) newstate = new RenNode(parentstate, z);
						newstate.NoiseDensity = Math.Min(1, Math.Max(0, node.NoiseDensity) + Math.Max(0, newstate.NoiseDensity));
					}
					
					// NOISE COLOR
	
					if (node.NoiseColor >= 0)
					{
						if (newstate == null) newstate = new RenNode(parentstate, z);
						newstate.NoiseColor = node.NoiseColor;
					}
					
					// SATURATION
					
					if (node.Saturation != 1)
					{
						if (newstate == null) newstate = new RenNode(parentstate, z);
						newstate.Saturation *= node.Saturation;
					}
					
					// VALUE
					
					if (node.Value != 1)
					{
						if (newstate == null) newstate = new RenNode(parentstate, z);
						newstate.Value *= node.Value;
					}
					
					// HUE
					
					if (node.Hue != 0)
					{
						if (newstate == null) newstate = new RenNode(parentstate, z);
						// Hue adds rather than multiplies: 0.1 under 0.2 gives 0.3.
						newstate.Hue += node.Hue;
					}
					
					// GRADIENT MAP
					
					if (node.GradientMap == Tri.Yes)
					{
						if (newstate == null) newstate = new RenNode(parentstate, z);
						newstate.GradientMap = Tri.Yes;
						newstate.GradientMapColor1 = node.GradientMapColor1;
						newstate.GradientMapColor2 = node.GradientMapColor2;
						newstate.GradientMapColor3 = node.GradientMapColor3;
						newstate.GradientMapColor2Pos = node.GradientMapColor2Pos;
					}
				}
				
				// TRANSFORM
				
				if (!node.Transform.IsIdentity)
				{
					if (newstate == null) newstate = new RenNode(parentstate, z);
					// The matrices are multiplied in the same order HitTest uses, so bounds and
					// hit tests see the same positions.
					newstate.Transform = node.Transform * newstate.Transform;
				}
				
				// SCISSOR
				
				if (!node.Scissor.IsAll)
				{
					if (newstate == null) newstate = new RenNode(parentstate, z);
					// The node's scissor is mapped through the accumulated transform and
					// intersected, so a scissor can only shrink down the tree.
					newstate.Scissor = Rectangle.Intersect(newstate.Scissor, Rectangle.Transform(node.Scissor, newstate.Transform));
				}
				
				// TEXTURE

				if (node.Texture != 0)
				{
					// A zero texture and Default Tri values keep the inherited setting.
					if (newstate == null) newstate = new RenNode(parentstate, z);
					newstate.Texture = node.Texture;
				}
				
				if (node.SmoothTexture != Tri.Default)
				{
					if (newstate == null) newstate = new RenNode(parentstate, z);
					newstate.SmoothTexture = node.SmoothTexture;
				}
				
				if (node.Premultiplied != Tri.Default)
				{
					if (newstate == null) newstate = new RenNode(parentstate, z);
					newstate.Premultiplied = node.Premultiplied;
				}
				
				if (node.WrapTexture != Tri.Default)
				{
					if (newstate == null) newstate = new RenNode(parentstate, z);
					newstate.WrapTexture = node.WrapTexture;
				}

				// BLUR
				
				if (node.Blur != Tri.Default)
				{
					if (newstate == null) newstate = new RenNode(parentstate, z);
					newstate.Blur = node.Blur;
				}
				
				// Extra Z

				if (node.ExtraZ != 0)
				{
					if (newstate == null) newstate = new RenNode(parentstate, z);
					newstate.ExtraZ = node.ExtraZ;
				}
				
				if (node.Z != z) // something below us is blurring
				{
					if (newstate == null) newstate = new RenNode(parentstate, z);
					newstate.Z = z;
				}
				
				if (newstate == null)
				{
					// Without a new state the node reuses the state from an earlier pass, or
					// parentstate if it has none.
					mystate = node.CollectedState;
					if (mystate == null) mystate = parentstate;
				}
				else
				{
					// A new state may need a batch that parentlayer lacks, so its batch list is
					// marked for rebuilding.
					parentlayer.ChildrenNodesDirty = true;
					parentlayer.Dirty = true;
					mystate = newstate;
				}
				
				if (node.VertexesFilled != 0)
				{
					// FindOrCreate groups this node with others whose state matches mystate,
					// always in parentlayer; a layer the node owns receives only its children,
					// which get mystate.Layer.
					var b = parentlayer.FindOrCreate(mystate);
					b.AddNode(node);
					node.Batch = b;
				}

				node.CollectedState = mystate;
				node.DirtyGeometry = 0;
			}
			else
			{
				mystate = node.CollectedState;
				if (mystate == null) mystate = parentstate;
			}

			// Compute Bounds
			
			float mixv = float.MaxValue, maxv = float.MinValue,
				miny = float.MaxValue, maxy = float.MinValue,
				minz = float.MaxValue, maxz = float.MinValue;
			
			// Bounds span every display and hit-test vertex after mystate.Transform, so
			// hit-test-only geometry widens the area HitTest searches. Example: vertexes (0,0) and
			// (20,10) under a translate of (5,5) give X 5, Y 5, width 20, height 10.
			if (node.VertexesFilled != 0 || node.HitTestVertexes != null)
			{
				if (node.VertexesFilled != 0)
				{
					int i = 0;
					while (i < node.VertexesFilled)
					{
						var v = node.Vertexes[i++];
						GlVector p = mystate.Transform * new GlVector(v.x, v.y, 0, 1);
						if (p.m1 < mixv) mixv = p.m1;
						if (p.m1 > maxv) maxv = p.m1;
						if (p.m2 < miny) miny = p.m2;
						if (p.m2 > maxy) maxy = p.m2;
						if (p.m3 < minz) minz = p.m3;
						if (p.m3 > maxz) maxz = p.m3;
					}
				}
				
				if (node.HitTestVertexes != null)
				{
					int i = 0;
					while (i < node.HitTestVertexes.Length)
					{
						var v = node.HitTestVertexes[i++];
						GlVector p = mystate.Transform * new GlVector(v.x, v.y, 0, 1);
						if (p.m1 < mixv) mixv = p.m1;
						if (p.m1 > maxv) maxv = p.m1;
						if (p.m2 < miny) miny = p.m2;
						if (p.m2 > maxy) maxy = p.m2;
						if (p.m3 < minz) minz = p.m3;
						if (p.m3 > maxz) maxz = p.m3;
					}
				}

				node.Bounds = new RectangleF(mixv, miny, maxv - mixv, maxy - miny);
			}
			else node.Bounds = new RectangleF(float.MaxValue, float.MaxValue, float.MinValue, float.MinValue);

			// Children
			
			if (node.Children != null)
			{
				foreach (var child in node.Children)
				{
					// Each child's bounds are unioned in after it returns, so a node's bounds
					// cover its whole subtree before the scissor clips them.
					BuildBatches(dev, mystate.Layer ?? parentlayer, child, mystate, dirty, z + child.ExtraZ);
					node.Bounds = RectangleF.Union(node.Bounds, child.Bounds);
				}
			}

			if (!mystate.Scissor.IsAll)
				node.Bounds = RectangleF.Intersect(node.Bounds, (RectangleF)mystate.Scissor);
			
			if (node.Layer != null && node.Layer.Node == node)
			{
				// The owned layer covers the node's bounds: the translate moves the floored corner
				// to the origin and the ortho size is rounded up. Example: X 10.4, Y 5.6, width
				// 100.2, height 50.5 give a translate of (-11, -6) and a 101 by 51 projection.
				node.Layer.LayerBounds = node.Bounds;
				node.Layer.Projection = GlMatrix.NewTranslate(
					(float)Math.Floor(-node.Bounds.X), (float)Math.Floor(-node.Bounds.Y), 0) *
						DeviceTarget.OrthoProjection((float)Math.Ceiling(node.Bounds.Width), (float)Math.Ceiling(node.Bounds.Height), false);
			}
		}
		
		/// <summary>
		/// Returns the frontmost qualifying widget followed by every ancestor, or an empty list;
		/// flags decide whether tooltip, transparent and wheel-transparent hits are skipped.
		/// </summary>
		public static HitList HitTest(RenNode node, int x, int y, HitFlags flags = HitFlags.None)
		{
			var items = new List<HitItem>();
			HitTest(node, GlMatrix.Identity, x, y, Rectangle.All, items);
			// Sorts front to back: higher Z comes first, hit-test-only quads are raised by
			// HitTestExtraZ, and at equal Z display quads come first. Example: a display quad at Z
			// 3 against a hit-test quad at Z 2 with HitTestExtraZ 2 compares 3 with 4, so the
			// hit-test quad comes first.
			items.Sort((a, b) => {
				int az = b.Node.Z, bz = a.Node.Z;
				if (!b.IsDisplayGeometry) az += b.Node.HitTestExtraZ;
				if (!a.IsDisplayGeometry) bz += a.Node.HitTestExtraZ;
				if (az != bz) return az - bz;
				// if same z and node, pick screen geometry:
				if (b.IsDisplayGeometry == a.IsDisplayGeometry) return 0;
				if (b.IsDisplayGeometry) return 1;
				return -1;
			});

			var hits = new HitList();
			var m = new Dictionary<Widget, Hit>(); // map widget to Hit instance

			foreach (var item in items)
			{
				// Items without a widget are dropped; items of one widget merge into one Hit,
				// placed where that widget's frontmost item is.
				if (item.Node.Widget == null) continue;
				Hit h;
				if (m.TryGetValue(item.Node.Widget, out h))
				{ // already have hit for this widget? Merge:
					h.Items.Add(item);
				}
				else
				{
					h = new Hit();
					h.Widget = item.Node.Widget;
					h.Items.Add(item);
					hits.Add(h);
					m[h.Widget] = h;
				}
			}
			
			// remove non-window widgets (tooltips for example)
			for (int i = 0; i < hits.Count; )
			{
				// i advances only when nothing is removed, since RemoveAt shifts the next hit into
				// slot i.
				bool remove = false;

				if (!remove && ((flags & HitFlags.IncludeToolTips) == 0) &&
				    hits[i].Widget.ToplevelParent is ToolTipWidget)
					remove = true;
				if (!remove && ((flags & HitFlags.IncludeTransparent) == 0) &&
				    ((WindowWidget)hits[i].Widget.ToplevelParent).IsTransparent)
					remove = true;
				
				if (!remove && (flags & HitFlags.ExcludeTransparentForWheel) != 0) {
					if (hits[i].Widget.ToplevelParent.IsTransparentToWheel) remove = true;
					else if (hits[i].Widget.IsTransparentToWheel) remove = true;
				}

				if (remove) hits.RemoveAt(i);
				else ++i;
			}

			var vhits = new HitList();
			if (hits.Count > 0)
			{
				// Only the frontmost hit survives, followed by its ancestors up to the root; an
				// ancestor that was hit reuses its merged Hit, and the others get an empty Hit so
				// the chain is complete.
				vhits.Add(hits[0]);
				for (Widget w = hits[0].Widget.Parent; w != null; w = w.Parent)
				{
					Hit h;
					if (m.TryGetValue(w, out h))
						vhits.Add(h);
					else
					{
						h = new Hit();
						h.Widget = w;
						vhits.Add(h);
					}
				}
			}

			return vhits;
		}
		
		/// <summary>
		/// Collects a HitItem for each node whose quads contain the point. A node marked
		/// HiddenFromHitTest, or whose subtree Bounds miss the point (edges count as inside), is
		/// skipped along with all of its children.
		/// </summary>
		public static void HitTest(RenNode node, GlMatrix transform, int x, int y,
		                           Rectangle scissor, List<HitItem> hits)
		{
			if (node.HiddenFromHitTest != 0) return;

			if (x < node.Bounds.X) return;
			if (y < node.Bounds.Y) return;
			if (x > node.Bounds.X + node.Bounds.Width) return;
			if (y > node.Bounds.Y + node.Bounds.Height) return;

			transform = node.Transform * transform;

			int found = 0;

			if (node.VertexesFilled != 0)
			{
				// Vertexes are read as quads of four; the break keeps only the first quad that
				// contains the point, so a node yields at most one display item and one hit-test
				// item.
				for (int i = 0; i < node.VertexesFilled; i += 4)
				{
					var p1 = transform * new GlVector(node.Vertexes[i + 0].x, node.Vertexes[i + 0].y, 0, 1);
					var p2 = transform * new GlVector(node.Vertexes[i + 1].x, node.Vertexes[i + 1].y, 0, 1);
					var p3 = transform * new GlVector(node.Vertexes[i + 2].x, node.Vertexes[i + 2].y, 0, 1);
					var p4 = transform * new GlVector(node.Vertexes[i + 3].x, node.Vertexes[i + 3].y, 0, 1);

					// Check if point is in the quad:
					bool inside = false;
					// Even-odd crossing test: for each edge that straddles row y, the x where it
					// crosses that row is computed, and a crossing at or left of the point flips
					// inside. Example: for the square (0,0),(10,0),(10,10),(0,10) and point (5,5),
					// only edge p1-p4 counts, crossing at x 0, so inside is true.
					if ((p1.m2<=y && p4.m2>y || p4.m2<=y && p1.m2>y) && (p1.m1 <= x || p4.m1 <= x))
						inside ^= p1.m1 + (y - p1.m2)/(p4.m2 - p1.m2)*(p4.m1 - p1.m1) <= x;
					if ((p2.m2<=y && p1.m2>y || p1.m2<=y && p2.m2>y) && (p2.m1 <= x || p1.m1 <= x))
						inside ^= p2.m1 + (y - p2.m2)/(p1.m2 - p2.m2)*(p1.m1 - p2.m1) <= x;
					if ((p3.m2<=y && p2.m2>y || p2.m2<=y && p3.m2>y) && (p3.m1 <= x || p2.m1 <= x))
						inside ^= p3.m1 + (y - p3.m2)/(p2.m2 - p3.m2)*(p2.m1 - p3.m1) <= x;
					if ((p4.m2<=y && p3.m2>y || p3.m2<=y && p4.m2>y) && (p4.m1 <= x || p3.m1 <= x))
						inside ^= p4.m1 + (y - p4.m2)/(p3.m2 - p4.m2)*(p3.m1 - p4.m1) <= x;

					if (inside)
					{
						var hit = new HitItem();
						hit.Node = node;
						hit.IsDisplayGeometry = true; // it's geometry we need to display
						hit.Quad = new Vertex[4];
						hit.Quad[0] = node.Vertexes[i + 0];
						hit.Quad[1] = node.Vertexes[i + 1];
						hit.Quad[2] = node.Vertexes[i + 2];
						hit.Quad[3] = node.Vertexes[i + 3];
						// Offsets from the transformed first vertex's x and the transformed second
						// vertex's y.
						hit.X = x - p1.m1;
						hit.Y = y - p2.m2;
						hits.Add(hit);
						++found;
						break;
					}
				}
			}
			
			if (node.HitTestVertexes != null)
			{
				for (int i = 0; i < node.HitTestVertexes.Length; i += 4)
				{
					var p1 = transform * new GlVector(node.HitTestVertexes[i + 0].x, node.HitTestVertexes[i + 0].y, 0, 1);
					var p2 = transform * new GlVector(node.HitTestVertexes[i + 1].x, node.HitTestVertexes[i + 1].y, 0, 1);
					var p3 = transform * new GlVector(node.HitTestVertexes[i + 2].x, node.HitTestVertexes[i + 2].y, 0, 1);
					var p4 = transform * new GlVector(node.HitTestVertexes[i + 3].x, node.HitTestVertexes[i + 3].y, 0, 1);

					bool inside = false;
					// Same test, but strict on the lower y end and on the crossing x, so a point
					// exactly on an edge may be judged differently than for display quads.
					if ((p1.m2<y && p4.m2>=y || p4.m2<y && p1.m2>=y) && (p1.m1 <= x || p4.m1 <= x))
						inside ^= p1.m1 + (y - p1.m2)/(p4.m2 - p1.m2)*(p4.m1 - p1.m1) < x;
					if ((p2.m2<y && p1.m2>=y || p1.m2<y && p2.m2>=y) && (p2.m1 <= x || p1.m1 <= x))
						inside ^= p2.m1 + (y - p2.m2)/(p1.m2 - p2.m2)*(p1.m1 - p2.m1) < x;
					if ((p3.m2<y && p2.m2>=y || p2.m2<y && p3.m2>=y) && (p3.m1 <= x || p2.m1 <= x))
						inside ^= p3.m1 + (y - p3.m2)/(p2.m2 - p3.m2)*(p2.m1 - p3.m1) < x;
					if ((p4.m2<y && p3.m2>=y || p3.m2<y && p4.m2>=y) && (p4.m1 <= x || p3.m1 <= x))
						inside ^= p4.m1 + (y - p4.m2)/(p3.m2 - p4.m2)*(p3.m1 - p4.m1) < x;

					if (inside)
					{
						var hit = new HitItem();
						hit.Node = node;
						hit.IsDisplayGeometry = false; // behind-geometry we need to capture
						hit.Quad = new Vertex[4];
						hit.Quad[0] = node.HitTestVertexes[i + 0];
						hit.Quad[1] = node.HitTestVertexes[i + 1];
						hit.Quad[2] = node.HitTestVertexes[i + 2];
						hit.Quad[3] = node.HitTestVertexes[i + 3];
						hit.X = x - p1.m1;
						hit.Y = y - p2.m2;
						hits.Add(hit);
						++found;
						break;
					}
				}
			}

			if (node.Children != null)
			{
				// Children are visited from a copy of the list.
				foreach (var child in node.Children.ToList())
				{
					HitTest(child, transform, x, y, scissor, hits);
				}
			}
		}
	}
}
