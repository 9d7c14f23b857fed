/*
 * Builds a tree of render layers, each holding batches keyed by render state plus child layers,
 * and draws it in Z order. Sort merges a layer's batches and child layers into one list ordered by
 * Z, recursing into the children, and must run before Render walks that list. A layer made with
 * precalc instead renders its children into a chain of frame buffers, one per effect pass
 * (two-step blur, noise, then one colour pass), each pass drawing the previous buffer through its
 * shader. The last buffer is drawn with the parent's projection, and Discard tears the whole
 * subtree down.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Imagoo;

namespace QuameRio {
	public class RenLayer : IComparable<RenLayer>, IRenderable {
        /// <summary>
        /// Shared counter that gives each layer a distinct id, read only through PrintableId and
        /// ToString.
        /// </summary>
        private static ulong __id;
        protected ulong _id;

		/// <summary>
		/// Keyed by RenNode, whose Equals and GetHashCode compare render state, so nodes with
		/// identical state map to one batch; null until FindOrCreate first runs.
		/// </summary>
		Dictionary<RenNode, RenBatch> _batches;
		/// <summary>
		/// Batches and child layers in draw order; null before the first Sort and after Discard.
		/// </summary>
		List<IRenderable> _sorted;
		/// <summary>
		/// A root layer points to itself here, which is what ends the ancestor walk in PrintableId.
		/// </summary>
		RenLayer _parent;
		List<RenLayer> _layers;

		public int Z { get; set; }

		/// <summary>
		/// Effect settings read by Render on a precalc layer; only Blur, NoiseDensity above 0,
		/// GradientMap, Hue other than 0 and Saturation other than 1 change which passes run, while
		/// Opacity feeds whichever colour pass is chosen.
		/// </summary>
		public float Opacity = 1f;
		public float NoiseDensity;
		public uint NoiseColor;
		public bool GradientMap;
		public uint GradientMapColor1 = 0xFF000000;
		public uint GradientMapColor2 = 0xFFFFFFFF;
		public uint GradientMapColor3 = 0xFFFFFFFF;
		public float GradientMapColor2Pos = 1f;
		public float Hue;
		public float Saturation = 1f;
		public float Value = 1f;
		public bool Blur;

		/// <summary>
		/// Used to draw this layer's children, either directly or into the first frame buffer; the
		/// finished buffer chain is drawn with the parent's Projection instead.
		/// </summary>
		public GlMatrix Projection;

		/// <summary>
		/// Null until Sort has run.
		/// </summary>
		public IEnumerable<IRenderable> Renderables { get { return _sorted; } }

        /// <summary>
        /// Set once by the constructor; picks between direct drawing and the frame-buffer passes in
        /// Render.
        /// </summary>
        bool _needsprecalc;
        public RenNode Node;

        public RenLayer (bool precalc, RenNode node, int z) {
            var thisid = __id++;
            _id = thisid;
			_needsprecalc = precalc;
            Node = node;
            Z = z;
		}

		/// <summary>
		/// A self-parent marks the root; PrintableId stops its walk there.
		/// </summary>
		public void SetRoot () {
			_parent = this;
		}

		/// <summary>
		/// Leaves any current parent first, so a layer sits in one parent's list at a time; passing
		/// null leaves it detached. The parent's _sorted is not touched, so the layer is drawn only
		/// after the parent's next Sort.
		/// </summary>
		public void AddToLayer (RenLayer parent) {
			if (_parent != null)
				_parent.RemoveLayer (this);
			_parent = parent;
			if (_parent != null) {
				if (_parent._layers == null)
					_parent._layers = new List<RenLayer> ();
				_parent._layers.Add (this);
			}
		}

		public int BatchCount { get; private set; }
		public int LayerCount { get; private set; }

		/// <summary>
		/// Rebuilds _sorted from scratch on every call and sorts each child layer too, so one call
		/// on the root orders the whole tree.
		/// </summary>
		public void Sort () {
			if (_batches != null) {
				_sorted = new List<IRenderable> (_batches.Values);
				if (_layers != null) {
					_sorted.AddRange (_layers);
					foreach (var child in _layers) {
						child.Sort ();
					}
				}
			} else if (_layers != null) {
				_sorted = new List<IRenderable> (_layers);
				foreach (var child in _layers) {
					child.Sort ();
				}
			} else {
				_sorted = new List<IRenderable> ();
			}
			// Orders by Z; at equal Z a RenLayer comes before a RenBatch, and two items of the
			// same type fall back to their CompareTo. List.Sort is not stable, so items that still
			// compare equal, such as two layers with the same Z, may come out in any order.
			_sorted.Sort ((a, b) => {
				var cz = a.Z.CompareTo (b.Z);
				if (cz != 0) return cz;
				var at = a.GetType ();
				var bt = b.GetType ();
				if (at != bt) {
					return (at == typeof(RenLayer)) ? -1 : 1;
				}
				if (at == typeof(RenLayer))
					return ((RenLayer)a).CompareTo ((RenLayer)b);
				else
					return ((RenBatch)a).CompareTo ((RenBatch)b);
			});
		}

		/// <summary>
		/// Also drops the layer from _sorted so it stops being drawn before the next Sort; _layers
		/// must already exist.
		/// </summary>
		public void RemoveLayer (RenLayer l) {
			_layers.Remove (l);
			if (_sorted != null) {
				_sorted.Remove (l);
			}
		}

		/// <summary>
		/// Removes the dictionary entry under the batch's BuiltFrom node and drops the batch from
		/// _sorted.
		/// </summary>
		public void RemoveBatch (RenBatch b) {
			_batches.Remove (b.BuiltFrom);
			if (_sorted != null) {
				_sorted.Remove (b);
			}
		}

		/// <summary>
		/// Returns the batch for any node equal in render state to the given one, creating it on a
		/// miss, so two nodes that differ only in geometry share a batch. A new batch is not drawn
		/// until the next Sort.
		/// </summary>
		public RenBatch FindOrCreate (RenNode node) {
			RenBatch batch;
			if (_batches == null) {
				_batches = new Dictionary<RenNode, RenBatch> ();
                batch = new RenBatch (this, node);
                _batches[node] = batch;
            } else if (!_batches.TryGetValue(node, out batch)) {
                batch = new RenBatch (this, node);
                _batches[node] = batch;
			}
			return batch;
		}

		/// <summary>
		/// Detaches from the parent, discards every batch and, depth first, every child layer, then
		/// the frame buffers; a parent must be set because the first step goes through it.
		/// </summary>
		internal void Discard () {
			_parent.RemoveLayer(this);
			_parent = null;
            if (_batches != null)
			{
                foreach (var b in _batches.Values)
				{
					b.Discard();
				}
				_batches = null;
			}
			if (_layers != null)
			{
                // Iterates a copy because each child's Discard removes itself from this _layers
                // through RemoveLayer.
                foreach (var l in _layers.ToArray())
				{
					l.Discard();
				}
				_layers = null;
			}
			_sorted = null;
            if (FrameBuffers != null)
			{
                foreach (var fb in FrameBuffers)
				{
					fb.Discard();
				}
			}
		}

        /// <summary>
        /// Orders by Z alone; a null other sorts first.
        /// </summary>
        public int CompareTo(RenLayer other)
        {
            if (other == null)
            {
                return 1;
            }
            return this.Z.CompareTo(other.Z);
        }

        /// <summary>
        /// L plus this id, then each ancestor's id up to but not including the self-parented root:
        /// layer 5 under layer 3 under root 0 gives L5:3.
        /// </summary>
        public string PrintableId {
            get {
                var sb = new StringBuilder();
                sb.AppendFormat("L{0}",_id);
                for (var p = _parent; p != null && p != p._parent; p = p._parent) {
                    sb.AppendFormat(":{0}", p._id);
                }
                return sb.ToString();
            }
        }

        public override string ToString()
        {
			var sb = new StringBuilder();
			sb.AppendFormat("RenLayer[{0}",PrintableId);
            sb.AppendFormat(", Z:{0}", Z);
            if (Opacity != 1f) sb.AppendFormat(", Opacity:{0}", Opacity);
			if (NoiseDensity != 0f) sb.AppendFormat(", NoiseDensity:{0}", NoiseDensity);
			if (Hue != 0) sb.AppendFormat(", Hue:{0}", Hue);
			if (Saturation != 1) sb.AppendFormat(", Saturation:{0}", Saturation);
			if (Value != 1) sb.AppendFormat(", Value:{0}", Value);
			if (GradientMap) sb.AppendFormat(", GradientMap");
			if (Blur) sb.AppendFormat(", Blur");
			sb.AppendFormat("]");
			return sb.ToString();
        }

		/// <summary>
		/// Buffers the current pass mode needs: one, plus two for blur, plus one for noise.
		/// </summary>
		int RenderFrameBuffers;
		/// <summary>
		/// Intermediate render targets reused across frames, indexed in pass order; the list only
		/// grows.
		/// </summary>
		List<RenBatch> FrameBuffers;

		/// <summary>
		/// First staleness check in the pass chain; Render clears it and Dirty when it finishes.
		/// </summary>
		internal bool ChildrenNodesDirty;
		/// <summary>
		/// On a precalc layer, makes Render recompute the pass mode and buffer count.
		/// </summary>
		internal bool Dirty;
		/// <summary>
		/// Area the frame buffers cover; its rounded size gives the buffer size and its origin
		/// places the quad each pass draws.
		/// </summary>
		internal RectangleF LayerBounds;

		/// <summary>
		/// Bit flags combined into _passmode; Render runs the set passes in a fixed order: BLUR1,
		/// BLUR2, NOISEVALALPHA, NOISE, HUESATVALALPHA, GRADIENTMAP, VALALPHA.
		/// </summary>
		const short PASS_NOISE = 0x02;
		const short PASS_GRADIENTMAP = 0x04;
		const short PASS_HUESATVALALPHA = 0x08;
		const short PASS_SATVALALPHA = 0x10;
		const short PASS_VALALPHA = 0x20;
		const short PASS_NOISEVALALPHA = 0x40;
		const short PASS_BLUR1 = 0x80;
		const short PASS_BLUR2 = 0x100;

		short _passmode;

		public void Render (DeviceTarget DeviceTarget) {
			if (_needsprecalc) {
				if (Dirty) {
					if (FrameBuffers == null) {
						FrameBuffers = new List<RenBatch> ();
					}
					// Exactly one colour pass is chosen, first match wins: gradient map, hue,
					// saturation, noise folded with value and alpha, else plain value and alpha.
					_passmode = 0;
					RenderFrameBuffers = 1;
					if (Blur) {
						_passmode |= PASS_BLUR1 | PASS_BLUR2;
						RenderFrameBuffers += 2;
					}
					if (NoiseDensity > 0) {
						_passmode |= PASS_NOISE;
						RenderFrameBuffers += 1;
					}
					if (GradientMap) {
						_passmode |= PASS_GRADIENTMAP;
					} else if (Hue != 0) {
						_passmode |= PASS_HUESATVALALPHA;
					} else if (Saturation != 1) {
						_passmode |= PASS_HUESATVALALPHA;
					} else if ((_passmode & (PASS_NOISE | PASS_VALALPHA)) != 0) {
						_passmode &= (~(PASS_NOISE | PASS_VALALPHA));
						_passmode |= PASS_NOISEVALALPHA;
					} else {
						_passmode |= PASS_VALALPHA;
					}
					// Tops the list up to RenderFrameBuffers entries, for example four from empty
					// when the count is 4; buffers are created against the parent layer.
					var index = FrameBuffers.Count;
					while (index++ < RenderFrameBuffers) {
						FrameBuffers.Add (new RenBatch(_parent));
					}
				}
				// Places each pass's quad over the layer bounds at this layer's Z; the same matrix
				// goes to every pass shader and into the staleness checks.
				var modelview = GlMatrix.NewScale ((float)Math.Ceiling (LayerBounds.Width), (float)Math.Floor (LayerBounds.Height), 1)
					* GlMatrix.NewTranslate ((float)Math.Floor (LayerBounds.X), (float)Math.Floor (LayerBounds.Y), Z);
				// rendergroups says whether the current source must be redrawn and rendergroup
				// draws that source; each pass replaces both so the next pass reads from this
				// pass's buffer. The chain starts from the children.
				var rendergroups = new Func<bool> (() => {
					return ChildrenNodesDirty;
				});
				var rendergroup = new Action<GlMatrix> ((projection) => {
					_RenderChildren (DeviceTarget, projection);
				});
				// which indexes the next unused buffer; once rendered is set, every later pass
				// redraws because its input changed.
				var which = 0;
				var rendered = false;
				var fbsize = new Size((int)Math.Ceiling (LayerBounds.Width), (int)Math.Ceiling (LayerBounds.Height));
				if ((_passmode & PASS_BLUR1) != 0) {
					// Blur passes run at half size: bounds of 101 by 101 give 50 by 51, as the
					// width is halved after rounding up and the height before.
					fbsize = new Size((int)Math.Ceiling (LayerBounds.Width)/2, (int)Math.Ceiling (LayerBounds.Height/2f));
					// Redraws the source into this buffer only if an earlier pass redrew or the
					// source reports a change.
					if (rendered || rendergroups()) {
						rendered = true;
						FrameBuffers [which].LoadFrameBuffer (DeviceTarget,	fbsize, Z);
						rendergroup (Projection);
						FrameBuffers [which].UnloadFrameBuffer (DeviceTarget);
					}
						// Shader and texture flags are reassigned every frame, even when the
						// buffer's content is kept.
						var shdr = new Shader_Blur1 ();
						shdr.ModelView = modelview;
						// 2 / ceil(width), one texel of the half-width buffer in texture units,
						// for example 0.01 for a width of 200.
						shdr.TexelWidth = 1f / (float)Math.Ceiling((double)LayerBounds.Width) / 0.5f;
						FrameBuffers [which].SmoothTexture = false;
						FrameBuffers [which].Premultiplied = false;
						FrameBuffers [which].WrapTexture = false;
						FrameBuffers [which].Shader = shdr;
					var myfb = which++;
					// From here the source is this buffer drawn through its shader; its check
					// reports a change if the buffer lost its Shader_Blur1 or has Premultiplied,
					// SmoothTexture and WrapTexture all set.
					rendergroup = (proj2) => {
						FrameBuffers[myfb].Render (DeviceTarget, proj2);
					};
					rendergroups = () => {
						var x = FrameBuffers[myfb];
						if (x.Shader == null || (!(x.Shader is Shader_Blur1)))
						return true;
						return x.Premultiplied
							&& x.SmoothTexture
							&& x.WrapTexture
							;
					};
				}

				if ((_passmode & PASS_BLUR2) != 0) {
					fbsize = new Size((int)Math.Ceiling (LayerBounds.Width)/2, (int)Math.Ceiling (LayerBounds.Height/2f));
					if (rendered || rendergroups()) {
						rendered = true;
						FrameBuffers [which].LoadFrameBuffer (DeviceTarget,	fbsize, Z);
						rendergroup (Projection);
						FrameBuffers [which].UnloadFrameBuffer (DeviceTarget);
					}
						var shdr = new Shader_Blur2 ();
						shdr.ModelView = modelview;
						shdr.TexelHeight = 1f / (float)Math.Ceiling((double)LayerBounds.Height) / 0.5f;
						// Unlike the first blur buffer, this one is drawn with SmoothTexture on.
						FrameBuffers [which].SmoothTexture = true;
						FrameBuffers [which].Premultiplied = false;
						FrameBuffers [which].WrapTexture = false;
						FrameBuffers [which].Shader = shdr;
					var myfb = which++;
					rendergroup = (proj2) => {
						FrameBuffers[myfb].Render (DeviceTarget, proj2);
					};
					rendergroups = () => {
						var x = FrameBuffers[myfb];
						if (x.Shader == null || (!(x.Shader is Shader_Blur2)))
							return true;
						return x.Premultiplied
							&& !x.SmoothTexture
							&& x.WrapTexture
							;
					};
				}
				if ((_passmode & PASS_NOISEVALALPHA) != 0) {
					if (rendered || rendergroups()) {
						rendered = true;
						FrameBuffers [which].LoadFrameBuffer (DeviceTarget,	fbsize, Z);
						rendergroup (Projection);
						FrameBuffers [which].UnloadFrameBuffer (DeviceTarget);
					}
						var shdr = new Shader_NoiseValAlpha();
						shdr.ModelView = modelview;
						shdr.Density = NoiseDensity;
						shdr.Color = NoiseColor;
						shdr.Opacity = Opacity;
						shdr.Value = Value;
						FrameBuffers [which].SmoothTexture = false;
						FrameBuffers [which].Premultiplied = false;
						FrameBuffers [which].WrapTexture = false;
						FrameBuffers [which].Shader = shdr;
					// Restores full size for the buffer the next pass loads; this pass's own
					// buffer used the size in effect before, which is half size after blur.
					fbsize = new Size(
						(int)Math.Ceiling (LayerBounds.Width),
						(int)Math.Ceiling (LayerBounds.Height)
					);
					var myfb = which++;
					rendergroup = (proj2) => {
						FrameBuffers[myfb].Render (DeviceTarget, proj2);
					};
					rendergroups = () => {
						var x = FrameBuffers[myfb];
						if (x.Shader == null || (!(x.Shader is Shader_NoiseValAlpha)))
							return true;
						shdr = (Shader_NoiseValAlpha) x.Shader;
						return
							x.Premultiplied
							|| x.SmoothTexture
							|| x.WrapTexture
							|| shdr.ModelView != modelview
							|| shdr.Opacity != Opacity
							|| shdr.Value != Value
							|| shdr.Density != NoiseDensity
							|| shdr.Color != NoiseColor
							;
					};
				}
				if ((_passmode & PASS_NOISE) != 0) {
					if (rendered || rendergroups()) {
						rendered = true;
						FrameBuffers [which].LoadFrameBuffer (DeviceTarget,	fbsize, Z);
						rendergroup (Projection);
						FrameBuffers [which].UnloadFrameBuffer (DeviceTarget);
					}
						var shdr = new Shader_NoiseValAlpha();
						shdr.ModelView = modelview;
						shdr.Density = NoiseDensity;
						shdr.Color = NoiseColor;
						// Opacity and Value stay at 1 here because the colour pass that follows
						// applies its own.
						shdr.Opacity = 1f;
						shdr.Value = 1f;
						FrameBuffers [which].SmoothTexture = false;
						FrameBuffers [which].Premultiplied = false;
						FrameBuffers [which].WrapTexture = false;
						FrameBuffers [which].Shader = shdr;
					fbsize = new Size(
						(int)Math.Ceiling (LayerBounds.Width),
						(int)Math.Ceiling (LayerBounds.Height)
					);
					var myfb = which++;
					rendergroup = (proj2) => {
						FrameBuffers[myfb].Render (DeviceTarget, proj2);
					};
					rendergroups = () => {
						var x = FrameBuffers[myfb];
						if (x.Shader == null || (!(x.Shader is Shader_NoiseValAlpha)))
							return true;
						shdr = (Shader_NoiseValAlpha) x.Shader;
						return
							x.Premultiplied
							|| x.SmoothTexture
							|| x.WrapTexture
							|| shdr.ModelView != modelview
							|| shdr.Opacity != 1f
							|| shdr.Value != 1f
							|| shdr.Density != NoiseDensity
							|| shdr.Color != NoiseColor
							;
					};
				}
				// Chosen for a hue or saturation change, and also applies Value and Opacity.
				if ((_passmode & PASS_HUESATVALALPHA) != 0) {
					if (rendered || rendergroups()) {
						rendered = true;
						FrameBuffers [which].LoadFrameBuffer (DeviceTarget, fbsize, Z);
						rendergroup (Projection);
						FrameBuffers [which].UnloadFrameBuffer (DeviceTarget);
					}
						var shdr = new Shader_HueSatValAlpha();
						shdr.ModelView = modelview;
						shdr.Opacity = Opacity;
						shdr.Value = Value;
						shdr.Hue = Hue;
						shdr.Saturation = Saturation;
						FrameBuffers [which].SmoothTexture = false;
						FrameBuffers [which].Premultiplied = false;
						FrameBuffers [which].WrapTexture = false;
						FrameBuffers [which].Shader = shdr;
					var myfb = which++;
					rendergroup = (proj2) => {
						FrameBuffers[myfb].Render (DeviceTarget, proj2);
					};
					rendergroups = () => {
						var x = FrameBuffers[myfb];
						if (x.Shader == null || (!(x.Shader is Shader_HueSatValAlpha)))
							return true;
						shdr = (Shader_HueSatValAlpha) x.Shader;
						return x.Premultiplied
							|| x.SmoothTexture
							|| x.WrapTexture
							|| shdr.ModelView != modelview
							|| shdr.Hue != Hue
							|| shdr.Saturation != Saturation
							|| shdr.Value != Value
							|| shdr.Opacity != Opacity
							;
					};
				}
				if ((_passmode & PASS_GRADIENTMAP) != 0) {
					if (rendered || rendergroups()) {
						rendered = true;
						FrameBuffers [which].LoadFrameBuffer (DeviceTarget,	fbsize, Z);
						rendergroup (Projection);
						FrameBuffers [which].UnloadFrameBuffer (DeviceTarget);
					}
						var shdr = new Shader_GradientMap();
						shdr.ModelView = modelview;
						shdr.Opacity = Opacity;
						shdr.Color1 = GradientMapColor1;
						shdr.Color2 = GradientMapColor2;
						shdr.Color3 = GradientMapColor3;
						shdr.Color2Pos = GradientMapColor2Pos;
						FrameBuffers [which].SmoothTexture = false;
						FrameBuffers [which].Premultiplied = false;
						FrameBuffers [which].WrapTexture = false;
						FrameBuffers [which].Shader = shdr;
					var myfb = which++;
					rendergroup = (proj2) => {
						FrameBuffers[myfb].Render (DeviceTarget, proj2);
					};
					rendergroups = () => {
						var x = FrameBuffers[myfb];
						if (x.Shader == null || (!(x.Shader is Shader_GradientMap)))
							return true;
						shdr = (Shader_GradientMap) x.Shader;
						// Compares only the shader settings, not the buffer's texture flags.
						return shdr.ModelView != modelview
							|| shdr.Color1 != GradientMapColor1
							|| shdr.Color2 != GradientMapColor2
							|| shdr.Color3 != GradientMapColor3
							|| shdr.Color2Pos != GradientMapColor2Pos
							|| shdr.Opacity != Opacity
							;
					};
				}
				if ((_passmode & PASS_VALALPHA) != 0) {
					if (rendered || rendergroups()) {
						rendered = true;
						FrameBuffers [which].LoadFrameBuffer (DeviceTarget,	fbsize, Z);
						rendergroup (Projection);
						FrameBuffers [which].UnloadFrameBuffer (DeviceTarget);
					}
						var shdr = new Shader_ValAlpha();
						shdr.ModelView = modelview;
						shdr.Opacity = Opacity;
						shdr.Value = Value;
						FrameBuffers [which].SmoothTexture = false;
						FrameBuffers [which].Premultiplied = false;
						FrameBuffers [which].WrapTexture = false;
						FrameBuffers [which].Shader = shdr;
					var myfb = which++;
					rendergroup = (proj2) => {
						FrameBuffers[myfb].Render (DeviceTarget, proj2);
					};
					rendergroups = () => {
						var x = FrameBuffers[myfb];
						if (x.Shader == null || (!(x.Shader is Shader_ValAlpha)))
							return true;
						shdr = (Shader_ValAlpha) x.Shader;
						return shdr.ModelView != modelview
							|| shdr.Value != Value
							|| shdr.Opacity != Opacity
							;
					};
				}
				// Draws the last source with the parent's projection. If Dirty has never been set,
				// _passmode is still 0 and this draws the children directly.
				rendergroup (_parent.Projection);
			} else {
				// Without precalc, children are drawn straight into the current target with this
				// layer's own projection.
				_RenderChildren (DeviceTarget, Projection);
			}
			Dirty = false;
			ChildrenNodesDirty = false;
		}

		/// <summary>
		/// Child layers render with their own settings and batches take the given projection; Sort
		/// must have filled _sorted.
		/// </summary>
		void _RenderChildren (DeviceTarget DeviceTarget, GlMatrix projection) {
			foreach (var child in _sorted) {
				if (child is RenLayer) {
					((RenLayer)child).Render (DeviceTarget);
				} else {
					((RenBatch)child).Render (DeviceTarget, projection);
				}
			}
		}
	}
}
