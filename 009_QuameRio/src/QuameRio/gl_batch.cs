/*
 * Groups render nodes that share draw state (Z, texture, filtering, wrapping, blending, scissor
 * and shader) into batches, packs their vertices into GPU buffers and issues the GL calls that
 * draw them. A RenBatch takes its state and picks its shader from a first node. Adding or removing
 * nodes marks it dirty. On the next Render a dirty batch either reuses the buffer list cached
 * under its exact node set or sorts its nodes by Z and refills fresh buffers. It then applies only
 * the device state that differs from what the DeviceTarget last recorded and draws each buffer.
 * LoadFrameBuffer and UnloadFrameBuffer bracket drawing into an offscreen texture that the batch
 * then uses as its own texture on a unit quad, while RenNodeHelper edits a node's four-vertex
 * rectangle in place.
 */
using System;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using Tk = QuameRio.RenNodeHelper;
using Gl = QuameRio.OpenGL.Gl;
using S = System.String;

namespace QuameRio
{
    public class RenBatch : IComparable<RenBatch>, IRenderable
    {
        /// <summary>
        /// Buffer lists shared across all batches, keyed by the set of nodes they were filled from,
        /// so a batch whose node set matches an earlier one can skip refilling. A list stays here
        /// after its batch lets go of it (RefCount 0) until DiscardRenBufferCache runs.
        /// </summary>
        static Dictionary<FastSet<RenNode>, RefCountList<RenBuffer>> _rbufcache =
            new Dictionary<FastSet<RenNode>, RefCountList<RenBuffer>>();
        /// <summary>
        /// Static counter that gives each batch a distinct _id, shown by PrintableId.
        /// </summary>
        static ulong                        __id          = 0;
        protected ulong                     _id           ;
        public uint                         Texture       ;
        public bool                         SmoothTexture ;
        public bool                         Premultiplied ;
        public bool                         WrapTexture   ;
        public Rectangle                    Scissor       ;
        public GlShader                     Shader        ;
        FastSet<RenNode>                    _n            = new FastSet<RenNode>();
        /// <summary>
        /// Buffer list currently used by this batch; null whenever the batch is dirty and has not
        /// yet been rendered.
        /// </summary>
        RefCountList<RenBuffer>             _r            ;
        /// <summary>
        /// Set when an added node reports changed geometry, forcing Render to refill even if a
        /// cached list exists for the same node set.
        /// </summary>
        bool                                _dirtygeo     ;
        bool                                _dirty        ;
        public RenNode                      BuiltFrom     ;
        public RenLayer                     Layer         ;
        /// <summary>
        /// Size, GL framebuffer name, colour texture and quad node of the optional offscreen
        /// target; zero or null until LoadFrameBuffer first runs.
        /// </summary>
        Size                                _fbo_size     ;
        uint                                _fbo_txid     ;
        uint                                _fbo_id       ;
        RenNode                             _fbo_vertexes ;

        /// <summary>
        /// Frees the GPU buffers of every cached list no batch holds any more. It iterates over a
        /// ToList snapshot because entries are removed from the dictionary inside the loop.
        /// </summary>
        public static void DiscardRenBufferCache()
        {
            foreach (var p in _rbufcache.ToList()) {
                if (p.Value.RefCount == 0) {
                    foreach (var buf in p.Value) {
                        RenBuffer.Discard(buf);
                    }
                    _rbufcache.Remove(p.Key);
                }
            }
        }

        public int Z {
            get ;
            set ;
        }

        public RenBatch(RenLayer layer)
        {
            _id            = (__id++) ;
            Scissor        = Rectangle.All ;
            Layer          = layer ;
        }

        /// <summary>
        /// The first node fixes the batch's draw state. The Tri flags become true only for Tri.Yes,
        /// so any other value turns the option off.
        /// </summary>
        public RenBatch(RenLayer layer,RenNode node)
        {
            _id            = (__id++) ;
            Scissor        = Rectangle.All ;
            Layer          = layer ;
            BuiltFrom      = node ;

            this.Z              = node.Z ;
            this.Texture        = node.Texture ;
            this.SmoothTexture  = node.SmoothTexture == Tri.Yes;
            this.Premultiplied  = node.Premultiplied == Tri.Yes;
            this.WrapTexture    = node.WrapTexture == Tri.Yes;
            this.Scissor        = node.Scissor ;

            // Shader choice is ordered: noise wins over a gradient map, which wins over colour
            // adjustments. For example, Saturation 0.5 with Hue 0 picks Shader_SatValAlpha, and
            // Saturation 0.5 with Hue 30 picks Shader_HueSatValAlpha. Saturation 1 with Hue 0
            // falls through to Shader_ValAlpha.
            if (node.NoiseDensity > 0) {
                Shader = new Shader_NoiseValAlpha() {
                    ModelView   = node.Transform,
                    Opacity     = node.Opacity,
                    Value       = node.Value,
                    Density     = node.NoiseDensity,
                    Color       = (uint)node.NoiseColor,
                };
            }
            else if (node.GradientMap == Tri.Yes) {
                Shader = new Shader_GradientMap() {
                    ModelView   = node.Transform,
                    Opacity     = node.Opacity,
                    Color2Pos   = node.GradientMapColor2Pos,
                    Color1      = node.GradientMapColor1,
                    Color2      = node.GradientMapColor2,
                    Color3      = node.GradientMapColor3,
                };
            }
            else if (node.Saturation != 1 && node.Hue == 0) {
                Shader = new Shader_SatValAlpha() {
                    ModelView   = node.Transform,
                    Opacity     = node.Opacity,
                    Value       = node.Value,
                    Saturation  = node.Saturation,
                };
            }
            else if (node.Hue != 0) {
                Shader = new Shader_HueSatValAlpha() {
                    ModelView   = node.Transform,
                    Opacity     = node.Opacity,
                    Value       = node.Value,
                    Saturation  = node.Saturation,
                    Hue         = node.Hue,
                };
            }
            else {
                Shader = new Shader_ValAlpha() {
                    ModelView   = node.Transform,
                    Opacity     = node.Opacity,
                    Value       = node.Value,
                };
            }
        }

        /// <summary>
        /// Nodes without a vertex array are ignored. Otherwise the batch becomes dirty, and its
        /// current buffer list is released with RefCount 0 and left in the cache. Render throws if
        /// it finds a dirty batch still holding a list, so the list must be dropped here.
        /// </summary>
        public void AddNode (RenNode n)
        {
            if (n.Vertexes == null) { return ; }
            this._n.Add (n);
            if (n.DirtyGeometry != 0) { this._dirtygeo = true; }
            this._dirty = true ;
            if (this._r != null) {
                this._r.RefCount = 0 ;
                this._r = null ;
            }
        }

        /// <summary>
        /// Mirrors AddNode but never sets _dirtygeo, so the smaller node set may be served from a
        /// cached list on the next Render.
        /// </summary>
        public void RemoveNode (RenNode n)
        {
            if (n.Vertexes == null) { return ; }
            this._n.Remove (n);
            this._dirty = true ;
            if (this._r != null) {
                this._r.RefCount = 0 ;
                this._r = null ;
            }
        }

        /// <summary>
        /// Empties the batch: releases its buffer list, clears each node's Batch back-reference so
        /// the nodes can join another batch, then drops all nodes.
        /// </summary>
        internal void Discard ()
        {
            if (this._r != null) {
                this._r.RefCount = 0 ;
                this._r = null ;
            }
            foreach (var n in _n) {
                n.Batch = null ;
            }
            this._dirty = true ;
            this._n.Clear ();
        }

        /// <summary>
        /// Yields only the first VertexesFilled entries of each node's array, in the set's current
        /// order; unused array tail slots are skipped.
        /// </summary>
        public IEnumerable<Vertex> Vertexes {
            get {
                foreach (var n in this._n) {
                    for (int i = 0 ; i < n.VertexesFilled ; ++i) {
                        yield return n.Vertexes[i];
                    }
                }
            }
        }
        public int NodeCount {
            get { return this._n.Count; }
        }

        /// <summary>
        /// Appends vcount vertices from vbuf into rbuf. rbuf is passed by ref so a partly filled
        /// buffer carries over to the next node. New buffers are requested from RenBuffer.Get with
        /// the batch's total filled vertex count and added to _r. AddVertexes returns how many
        /// vertices it accepted. Example: if a buffer accepts 100 of 150, so becomes 100 and a
        /// becomes 50, rbuf is cleared, and the remaining 50 go into a new buffer that stays
        /// current for the next node.
        /// </summary>
        void _fill(Vertex[] vbuf,int vcount,ref RenBuffer rbuf)
        {
            int a = vcount;
            int so = 0;
            int rem = 0;
            foreach (var n in this._n) {
                rem += n.VertexesFilled;
            }
            while (a != 0) {
                if (rbuf == null) {
                    rbuf = RenBuffer.Get (rem);
                    this._r.Add (rbuf);
                    GlStats.RenBuffers++;
                }
                var add = rbuf.AddVertexes (vbuf,so,a);
                GlStats.FilledVertexes += add;
                so += add;
                a  -= add;
                if (a != 0) {
                    rbuf = null;
                }
            }
        }
        public void Render (DeviceTarget dev,GlMatrix projection)
        {
            // Buffers are rebuilt only when dirty. On a cache hit without changed geometry the
            // cached list is simply reclaimed. TryGetValue leaves _r null on a miss, so the inner
            // release runs only for a hit whose geometry changed; it frees those stale buffers
            // before refilling.
            if (this._dirty) {
                if (this._r != null) {
                    throw new Exception ("leaking _r");
                }
                if (_rbufcache.TryGetValue (this._n,out this._r) == false || this._dirtygeo) {
                    if (this._r != null) {
                        this._r.RefCount = 0 ;
                        foreach (var b in this._r){
                            RenBuffer.Discard (b);
                        }
                        this._r = null ;
                    }
                    this._r = new RefCountList<RenBuffer> ();
                    // Nodes are ordered by ascending Z before filling, so within a buffer lower-Z
                    // nodes are written, and thus drawn, first.
                    this._n.Sort ((a,b) => a.Z - b.Z);
                    RenBuffer rbuf = null;
                    foreach (var n in this._n) {
                        this._fill (n.Vertexes, n.VertexesFilled, ref rbuf);
                    }

                    // The key is a clone so that later AddNode or RemoveNode calls on _n do not
                    // alter the stored key.
                    _rbufcache[this._n.Clone ()] = this._r;
                    GlStats.Fills++;
                }
                // Marks the list as in use by this batch, so DiscardRenBufferCache keeps its
                // buffers.
                this._r.RefCount = 1 ;
                this._dirtygeo = false ;
                this._dirty = false ;
            }

            #region state
            // On a texture change all three texture parameters and the blend function are re-sent,
            // because glTexParameteri applies to the texture object just bound. If the batch has
            // texture 0 while the device has another bound, nothing here changes and the device
            // state keeps its previous values.
            if (dev.State.Texture != this.Texture) {
                if (this.Texture != 0) {
                    dev.State.Texture = this.Texture;
                    Gl.glActiveTexture (Gl.GL_TEXTURE0);
                    Gl.glBindTexture (Gl.GL_TEXTURE_2D, this.Texture);
                    GlStats.Texture++;


                    dev.State.Premultiplied = this.Premultiplied ;
                    if (this.Premultiplied) {
                        // Premultiplied colours already carry alpha, so the source factor is ONE;
                        // otherwise the source is scaled by its alpha.
                        Gl.glBlendFunc (Gl.GL_ONE, Gl.GL_ONE_MINUS_SRC_ALPHA);
                    } else {
                        Gl.glBlendFunc (Gl.GL_SRC_ALPHA, Gl.GL_ONE_MINUS_SRC_ALPHA);
                    }
                    GlStats.Premultiplied++;

                    dev.State.SmoothTexture = this.SmoothTexture ;
                    if (this.SmoothTexture) {
                        Gl.glTexParameteri (Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MIN_FILTER, Gl.GL_LINEAR);
                        Gl.glTexParameteri (Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MAG_FILTER, Gl.GL_LINEAR);
                    } else {
                        Gl.glTexParameteri (Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MIN_FILTER, Gl.GL_NEAREST);
                        Gl.glTexParameteri (Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MAG_FILTER, Gl.GL_NEAREST);
                    }
                    GlStats.SmoothTexture++;

                    dev.State.WrapTexture = this.WrapTexture ;
                    if (this.WrapTexture) {
                        Gl.glTexParameteri (Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_WRAP_S, Gl.GL_REPEAT);
                        Gl.glTexParameteri (Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_WRAP_T, Gl.GL_REPEAT);
                    } else {
                        Gl.glTexParameteri (Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_WRAP_S, Gl.GL_CLAMP_TO_EDGE);
                        Gl.glTexParameteri (Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_WRAP_T, Gl.GL_CLAMP_TO_EDGE);
                    }
                    GlStats.WrapTexture++;
                }

            }
            else {
                // Same texture still bound: only the options whose recorded device state differs
                // are re-sent.
                if (dev.State.Premultiplied != this.Premultiplied) {
                    dev.State.Premultiplied = this.Premultiplied ;
                    if (this.Premultiplied) {
                        Gl.glBlendFunc (Gl.GL_ONE, Gl.GL_ONE_MINUS_SRC_ALPHA);
                    } else {
                        Gl.glBlendFunc (Gl.GL_SRC_ALPHA, Gl.GL_ONE_MINUS_SRC_ALPHA);
                    }
                    GlStats.Premultiplied++;
                }

                if (dev.State.SmoothTexture != this.SmoothTexture) {
                    dev.State.SmoothTexture = this.SmoothTexture ;
                    if (this.SmoothTexture) {
                        Gl.glTexParameteri (Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MIN_FILTER, Gl.GL_LINEAR);
                        Gl.glTexParameteri (Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MAG_FILTER, Gl.GL_LINEAR);
                    } else {
                        Gl.glTexParameteri (Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MIN_FILTER, Gl.GL_NEAREST);
                        Gl.glTexParameteri (Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MAG_FILTER, Gl.GL_NEAREST);
                    }
                    GlStats.SmoothTexture++;
                }
                if (dev.State.WrapTexture != this.WrapTexture) {
                    dev.State.WrapTexture = this.WrapTexture ;
                    if (this.WrapTexture) {
                        Gl.glTexParameteri (Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_WRAP_S, Gl.GL_REPEAT);
                        Gl.glTexParameteri (Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_WRAP_T, Gl.GL_REPEAT);
                    } else {
                        Gl.glTexParameteri (Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_WRAP_S, Gl.GL_CLAMP_TO_EDGE);
                        Gl.glTexParameteri (Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_WRAP_T, Gl.GL_CLAMP_TO_EDGE);
                    }
                    GlStats.WrapTexture++;
                }
            }

            // The scissor box is given top-down, while GL measures it from the bottom, so y is
            // flipped against the current viewport height. Example: viewport height 600, Y 100,
            // Height 50 gives sy 450, which TranslateRectToScreen then maps further. Rectangle.All
            // turns the test off instead.
            if (dev.State.Scissor != this.Scissor) {
                dev.State.Scissor = this.Scissor;
                if (this.Scissor.IsAll) {
                    Gl.glDisable(Gl.GL_SCISSOR_TEST);
                }
                else {
                    Gl.glEnable(Gl.GL_SCISSOR_TEST);

                    int sx = this.Scissor.X;
                    int sy = (int)((int)dev.PeekViewportHeight() - (this.Scissor.Y + this.Scissor.Height));
                    int sw = this.Scissor.Width;
                    int sh = this.Scissor.Height;

                    dev.TranslateRectToScreen(ref sx,ref sy,ref sw,ref sh);
                    Gl.glScissor(sx,sy,sw,sh);
                }
                GlStats.Scissors++;
            }
            #endregion

            // The shader is loaded on every Render, even when the cached state above needed no
            // change.
            Shader.Load(dev.State,projection);

            // Each buffer is bound and its vertex layout declared with stride Vertex.SizeInBytes:
            // attribute 1 as two floats at byte 0, attribute 2 as four normalized unsigned bytes
            // at byte 8, and attribute 0 as two floats at byte 12.
            foreach (var buf in this._r) {
                Gl.glBindBufferARB(Gl.GL_ARRAY_BUFFER, buf.Buffer);
                Gl.glVertexAttribPointer(1,2,Gl.GL_FLOAT,false,Vertex.SizeInBytes,new IntPtr(0));
                Gl.glVertexAttribPointer(2,4,Gl.GL_UNSIGNED_BYTE,true,Vertex.SizeInBytes,new IntPtr(8));
                Gl.glVertexAttribPointer(0,2,Gl.GL_FLOAT,false,Vertex.SizeInBytes,new IntPtr(12));

                // OpenGL ES lacks GL_QUADS, so each quad is drawn as two triangles from 6 indices
                // instead of 4; in both cases the 16-bit indices are read from offset 0.
                if (dev.OpenGlES) {
                    Gl.glDrawElements(Gl.GL_TRIANGLES, buf.Quads * 6, Gl.GL_UNSIGNED_SHORT, new IntPtr(0));
                } else {
                    Gl.glDrawElements(Gl.GL_QUADS, buf.Quads * 4, Gl.GL_UNSIGNED_SHORT, new IntPtr(0));
                }

                GlStats.DrawElements++;
                GlStats.DrawElementsQuads += buf.Quads;
            }
        }

        public string PrintableId {
            // For example, a batch with _id 7 prints as "B7".
            get { return "B" + _id.ToString(); }
        }
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendFormat("RenBatch[{0}",this.PrintableId);
            sb.AppendFormat(", Z[{0}]",this.Z);
            // The reported count is the sum of filled vertices, not array lengths.
            int vertexes = 0;
            foreach (var n in this._n) {
                vertexes += n.VertexesFilled;
            }
            sb.AppendFormat(", Vertexes[{0}]",vertexes);
            if (this.Shader != null) { sb.AppendFormat(", Shader[{0}]",this.Shader.ToString()); }
            if (this.Texture != 0) { sb.AppendFormat(", Texture[{0}]",this.Texture); }
            if (this.SmoothTexture == true) { sb.AppendFormat(", SmoothTexture"); }
            if (this.Premultiplied == true) { sb.AppendFormat(", Premultiplied"); }
            if (this.WrapTexture == true) { sb.AppendFormat(", WrapTexture"); }
            if (!this.Scissor.IsAll) { sb.AppendFormat(", Scissor[{0},{1} {2}x{3}]",this.Scissor.X,this.Scissor.Y,this.Scissor.Width,this.Scissor.Height); }
            sb.AppendFormat("]");
            return sb.ToString();
        }

        #region IComparable
        /// <summary>
        /// Orders batches by Z first, then by shader hash code, texture, smoothing, wrapping,
        /// premultiplication and scissor. Batches with equal Z and equal-hash shaders therefore
        /// sort together. A null argument sorts before this batch.
        /// </summary>
        public int CompareTo(RenBatch o)
        {
            if (o == null) { return 1 ; }
            var z = this.Z.CompareTo(o.Z);
            if (z != 0) { return z ; }
            z = this.Shader.GetHashCode().CompareTo(o.Shader.GetHashCode());
            if (z != 0) { return z ; }
            z = this.Texture.CompareTo(o.Texture);
            if (z != 0) { return z ; }
            z = this.SmoothTexture.CompareTo(o.SmoothTexture);
            if (z != 0) { return z ; }
            z = this.WrapTexture.CompareTo(o.WrapTexture);
            if (z != 0) { return z ; }
            z = this.Premultiplied.CompareTo(o.Premultiplied);
            if (z != 0) { return z ; }
            z = this.Scissor.CompareTo(o.Scissor);
            if (z != 0) { return z ; }
            return 0;
        }
        public override int GetHashCode()
        {
            // XOR of the member hashes; each boolean adds its own constant only when true, so
            // flags that differ change the result.
            return this.Z.GetHashCode()
                ^ this.Texture.GetHashCode()
                ^ this.Shader.GetHashCode()
                ^ this.Scissor.GetHashCode()
                ^ (this.SmoothTexture ? 87277 : 0)
                ^ (this.Premultiplied ? 5501 : 0)
                ^ (this.WrapTexture ? 53211 : 0);
        }
        /// <summary>
        /// Compares the same members as CompareTo, but the shader is compared with Equals rather
        /// than by hash code.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is RenBatch == false) { return false ; }
            var o = (RenBatch)obj;
            if (this.Z != o.Z) { return false ; }
            if (this.Scissor != o.Scissor) { return false ; }
            if (this.Texture != o.Texture) { return false ; }
            if (this.Shader.Equals (o.Shader) == false) { return false ; }
            if (this.SmoothTexture != o.SmoothTexture) { return false ; }
            if (this.Premultiplied != o.Premultiplied) { return false ; }
            if (this.WrapTexture != o.WrapTexture) { return false ; }
            return true;
        }
        #endregion

        /// <summary>
        /// Redirects rendering into this batch's own texture. The target size is size times
        /// ScaleFactor, passed through GridFitUp and truncated to int. The framebuffer name is
        /// created once. The texture is recreated only when that size changes. The viewport stack
        /// is pushed and the target cleared on every call, so each call must be matched by
        /// UnloadFrameBuffer.
        /// </summary>
        public void LoadFrameBuffer(DeviceTarget dev,Size size,int Z)
        {
            var tsize = new Size(
                (int)dev._e.GridFitUp(size.Width * dev._c.ScaleFactor),
                (int)dev._e.GridFitUp(size.Height * dev._c.ScaleFactor)
            );
            if (this._fbo_id == 0) {
                Gl.glGenFramebuffers(1, out this._fbo_id);
            }
            Gl.glBindFramebuffer (Gl.GL_FRAMEBUFFER, this._fbo_id);
            if (this._fbo_size != tsize) {
                this._fbo_size = tsize;
                if (this._fbo_txid != 0) {
                    // The old texture is deleted before a new one is made at the new size, so
                    // resizing does not keep both.
                    Gl.glDeleteTextures(1, ref this._fbo_txid);
                }
                Gl.glGenTextures(1, out this._fbo_txid);
                Gl.glBindTexture(Gl.GL_TEXTURE_2D, this._fbo_txid);
                Gl.glTexParameterf(Gl.GL_TEXTURE_2D,Gl.GL_TEXTURE_MAG_FILTER,Gl.GL_NEAREST);
                Gl.glTexParameterf(Gl.GL_TEXTURE_2D,Gl.GL_TEXTURE_MIN_FILTER,Gl.GL_NEAREST);
                Gl.glTexParameterf(Gl.GL_TEXTURE_2D,Gl.GL_TEXTURE_WRAP_S,Gl.GL_CLAMP_TO_EDGE);
                Gl.glTexParameterf(Gl.GL_TEXTURE_2D,Gl.GL_TEXTURE_WRAP_T,Gl.GL_CLAMP_TO_EDGE);
                // A null data pointer allocates RGBA storage without filling it.
                Gl.glTexImage2D(Gl.GL_TEXTURE_2D,0,(int)Gl.GL_RGBA,tsize.Width,tsize.Height,0,Gl.GL_RGBA,Gl.GL_UNSIGNED_BYTE,IntPtr.Zero);
                Gl.glBindTexture(Gl.GL_TEXTURE_2D,0);
                // The texture was unbound just above, so the recorded state is reset to 0.
                // Otherwise Render would think a texture is still bound and skip binding the
                // batch's texture.
                dev.State.Texture = 0 ;

                Gl.glFramebufferTexture2D(
                    Gl.GL_FRAMEBUFFER,
                    Gl.GL_COLOR_ATTACHMENT0,
                    Gl.GL_TEXTURE_2D,
                    this._fbo_txid,
                    0);

                int status = Gl.glCheckFramebufferStatus(Gl.GL_FRAMEBUFFER);
                if (status != Gl.GL_FRAMEBUFFER_COMPLETE) {
                    throw new Exception("could not create frame buffer: " + status);
                }

                // From now on the batch draws the offscreen texture with linear filtering,
                // straight alpha and edge clamping.
                this.Texture       = this._fbo_txid;
                this.SmoothTexture = true; // linear
                this.Premultiplied = false;
                this.WrapTexture   = false;

                // The quad node is built and added only once, on the first resize. It is a unit
                // square at x,y 0..1 with texture coordinates 0..1 in the same corner order, and
                // every colour byte is 255.
                if (this._fbo_vertexes == null) {
                    this._fbo_vertexes = new RenNode(null);
                    this._fbo_vertexes.VertexesFilled = 4 ;
                    this._fbo_vertexes.Vertexes   = new Vertex[4];
                    this._fbo_vertexes.Vertexes[0].c = uint.MaxValue;
                    this._fbo_vertexes.Vertexes[1].c = uint.MaxValue;
                    this._fbo_vertexes.Vertexes[2].c = uint.MaxValue;
                    this._fbo_vertexes.Vertexes[3].c = uint.MaxValue;
                    this._fbo_vertexes.Vertexes[0].u = 0;
                    this._fbo_vertexes.Vertexes[0].v = 0;
                    this._fbo_vertexes.Vertexes[1].u = 1;
                    this._fbo_vertexes.Vertexes[1].v = 0;
                    this._fbo_vertexes.Vertexes[2].u = 1;
                    this._fbo_vertexes.Vertexes[2].v = 1;
                    this._fbo_vertexes.Vertexes[3].u = 0;
                    this._fbo_vertexes.Vertexes[3].v = 1;
                    this._fbo_vertexes.Vertexes[0].x = 0;
                    this._fbo_vertexes.Vertexes[0].y = 0;
                    this._fbo_vertexes.Vertexes[1].x = 1;
                    this._fbo_vertexes.Vertexes[1].y = 0;
                    this._fbo_vertexes.Vertexes[2].x = 1;
                    this._fbo_vertexes.Vertexes[2].y = 1;
                    this._fbo_vertexes.Vertexes[3].x = 0;
                    this._fbo_vertexes.Vertexes[3].y = 1;
                    this.AddNode(this._fbo_vertexes);
                }
                // Forces a new fill or cache lookup on the next Render.
                this._dirty = true ;
            }
            dev.PushViewport (new Rectangle (0, 0, tsize.Width, tsize.Height));

            Gl.glClear(Gl.GL_COLOR_BUFFER_BIT);
        }

        /// <summary>
        /// Binding framebuffer 0 sends drawing back to the default target; the viewport pushed by
        /// LoadFrameBuffer is popped in the same order.
        /// </summary>
        public void UnloadFrameBuffer(DeviceTarget dev)
        {
            // bind main frame buffer
            Gl.glBindFramebuffer (Gl.GL_FRAMEBUFFER, 0);
            dev.PopViewport ();
        }
    }

    public static class RenNodeHelper
    {
        /// <summary>
        /// Allocates a fresh four-vertex array and fills every corner with one colour. Positions
        /// and texture coordinates stay at zero until the setters below run.
        /// </summary>
        public static void NewRectangle(this RenNode node,Color color)
        {
            node.Vertexes = new Vertex[4] ;
            node.VertexesFilled = 4 ;
            var c = OGLColor.ToOGL(color);
            node.Vertexes[0].c = c;
            node.Vertexes[1].c = c;
            node.Vertexes[2].c = c;
            node.Vertexes[3].c = c;
        }

        /// <summary>
        /// Vertex 0 is the top-left corner, 1 top-right, 2 bottom-right and 3 bottom-left. Vertex 0
        /// moves to (x,y) and the others shift by the same delta, so the size is kept. Example: a
        /// 30-wide rectangle at x 10 moved to x 15 has vertex 1 go from 40 to 45.
        /// </summary>
        public static void SetRectangleLocation(this RenNode node,int x,int y)
        {
            var ox = node.Vertexes[0].x;
            var oy = node.Vertexes[0].y;
            node.Vertexes[0].x = x;
            node.Vertexes[0].y = y;
            node.Vertexes[1].x = (node.Vertexes[1].x +  (x - ox));
            node.Vertexes[1].y = y;
            node.Vertexes[2].x = (node.Vertexes[2].x +  (x - ox));
            node.Vertexes[2].y = (node.Vertexes[2].y +  (y - oy));
            node.Vertexes[3].x = x;
            node.Vertexes[3].y = (node.Vertexes[3].y +  (y - oy));
        }

        /// <summary>
        /// Keeps vertex 0 fixed and derives the old size from vertex 2 minus vertex 0. Only the
        /// right and bottom edges move. Example: width 30 changed to 50 adds 20 to vertices 1 and
        /// 2.
        /// </summary>
        public static void SetRectangleSize(this RenNode node,int w,int h)
        {
            var ow = (node.Vertexes[2].x - node.Vertexes[0].x);
            var oh = (node.Vertexes[2].y - node.Vertexes[0].y);
            node.Vertexes[1].x = (node.Vertexes[1].x +  (w - ow));
            node.Vertexes[2].x = (node.Vertexes[2].x +  (w - ow));
            node.Vertexes[2].y = (node.Vertexes[2].y +  (h - oh));
            node.Vertexes[3].y = (node.Vertexes[3].y +  (h - oh));
        }

        /// <summary>
        /// (u1,v1) goes to vertex 0 and (u2,v2) to vertex 2; the other two corners take one
        /// coordinate from each, matching the corner order used for positions.
        /// </summary>
        public static void SetRectangleTexture(this RenNode node,float u1,float v1,float u2,float v2)
        {
            node.Vertexes[0].u = u1;
            node.Vertexes[0].v = v1;
            node.Vertexes[1].u = u2;
            node.Vertexes[1].v = v1;
            node.Vertexes[2].u = u2;
            node.Vertexes[2].v = v2;
            node.Vertexes[3].u = u1;
            node.Vertexes[3].v = v2;
        }

        public static void SetRectangleColor(this RenNode node,Color color)
        {
            var c = OGLColor.ToOGL(color);
            node.Vertexes[0].c = c;
            node.Vertexes[1].c = c;
            node.Vertexes[2].c = c;
            node.Vertexes[3].c = c;
        }
        /// <summary>
        /// Takes the node as a plain parameter rather than as an extension. The lower-right colour
        /// goes to vertex 2 and the lower-left to vertex 3, following the same corner order.
        /// </summary>
        public static void SetRectangleColors(RenNode node,Color ul,Color ur,Color ll,Color lr)
        {
            node.Vertexes[0].c = OGLColor.ToOGL(ul);
            node.Vertexes[1].c = OGLColor.ToOGL(ur);
            node.Vertexes[2].c = OGLColor.ToOGL(lr);
            node.Vertexes[3].c = OGLColor.ToOGL(ll);
        }

        /// <summary>
        /// Reallocates the array unless it already holds exactly four vertices, then copies the
        /// icon's texture and flags. Colour precedence is coloroverride, then the icon's own
        /// colour, then all channel bytes set to 255. Finally the icon's U1,V1 to U2,V2 span is
        /// applied across the corners.
        /// </summary>
        public static void SetIcon(RenNode node,Icon img,Color? coloroverride = null)
        {
            if (node.Vertexes == null) { node.Vertexes = new Vertex[4]; }
            else if (node.Vertexes.Length != 4) { node.Vertexes = new Vertex[4]; }
            node.Texture        = img.Texture.Id;
            node.SmoothTexture  = img.Smooth ? Tri.Yes : Tri.No;
            node.Premultiplied  = img.Premultiplied ? Tri.Yes : Tri.No;
            node.WrapTexture    = img.Wrap ? Tri.Yes : Tri.No;
            if (coloroverride != null) {
                SetRectangleColor (node,coloroverride.Value);
            }
            else if (img.Color.HasValue) {
                SetRectangleColor (node,img.Color.Value);
            }
            else {
                node.Vertexes[0].c = uint.MaxValue;
                node.Vertexes[1].c = uint.MaxValue;
                node.Vertexes[2].c = uint.MaxValue;
                node.Vertexes[3].c = uint.MaxValue;
            }
            node.Vertexes[0].u = img.U1 ;
            node.Vertexes[0].v = img.V1 ;
            node.Vertexes[1].u = img.U2 ;
            node.Vertexes[1].v = img.V1 ;
            node.Vertexes[2].u = img.U2 ;
            node.Vertexes[2].v = img.V2 ;
            node.Vertexes[3].u = img.U1 ;
            node.Vertexes[3].v = img.V2 ;
        }

        /// <summary>
        /// Copies a texture's id and flags onto the node, turning each boolean into Tri.Yes or
        /// Tri.No so a batch built from the node picks them up.
        /// </summary>
        public static void SetTexture(this RenNode node,DeviceTexture tx)
        {
            node.Texture = tx.Id;
            node.SmoothTexture = tx.Smooth ? Tri.Yes : Tri.No;
            node.Premultiplied = tx.Premultiplied ? Tri.Yes : Tri.No;
            node.WrapTexture = tx.Wrap ? Tri.Yes : Tri.No;
        }
    }
}
