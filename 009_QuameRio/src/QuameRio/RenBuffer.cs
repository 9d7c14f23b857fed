/*
 * Pools OpenGL array buffers that hold batches of quad vertexes. Get takes a pooled or new buffer
 * and reallocates its storage, AddVertexes appends whole quads until the capacity is reached, and
 * Discard returns the buffer to the pool without deleting its GL name.
 */
using System;
using System.Collections.Generic;
using Base;
using QuameRio.OpenGL;

namespace QuameRio {

    public class RenBuffer {

        static public readonly int __maxvertexcount = 4000;

        public uint Buffer;
        public int Quads;

        private int _maxfillvertexes;
        private static List<RenBuffer> __cache = new List<RenBuffer>(); // fill buffers NOT thread safe
        
        public static RenBuffer Get (int maxfill) {
            RenBuffer buf;
            if (__cache.Count != 0) {
                buf = __cache [__cache.Count - 1];
                __cache.RemoveAt (__cache.Count - 1);
            } else {
                buf = new RenBuffer ();
            }
            buf.Quads = 0;
            buf._maxfillvertexes = Math.Min (maxfill, __maxvertexcount);
            // Re-specifying the data store with a null pointer sizes it to the new capacity and
            // drops the old contents, which matches Quads being reset to 0.
            Gl.glBindBufferARB (Gl.GL_ARRAY_BUFFER_ARB, buf.Buffer);
            Gl.glBufferDataARB (Gl.GL_ARRAY_BUFFER_ARB, Vertex.SizeInBytes * buf._maxfillvertexes, IntPtr.Zero, 
                Gl.GL_STATIC_DRAW_ARB);
            return buf;
        }

        /// <summary>
        /// Copies up to count vertexes (whole quads) from vbuf[offset..] after the ones already held;
        /// returns how many it took.
        /// </summary>
        public unsafe int AddVertexes (Vertex[] vbuf, int offset, int count) {
            int held = Quads * 4;
            // Takes as many vertexes as fit, rounded down to whole quads; with capacity 4000 and
            // 998 quads held, 8 slots remain, so a count of 10 adds 8 and a count of 3 adds 0.
            int add = Math.Min (count, _maxfillvertexes - held) / 4 * 4;
            if (add <= 0) return 0;
            Gl.glBindBufferARB (Gl.GL_ARRAY_BUFFER_ARB, Buffer);
            fixed (Vertex* p = &vbuf [offset]) {
                Gl.glBufferSubData (Gl.GL_ARRAY_BUFFER_ARB, new IntPtr (held * Vertex.SizeInBytes), add * Vertex.SizeInBytes, new IntPtr (p));
            }
            Quads += add / 4;
            return add;
        }

        public static void Discard (RenBuffer buf) {
            __cache.Add (buf);
        }

        private RenBuffer () {
            Gl.glGenBuffersARB (1, out Buffer);
        }

        public string PrintableId { get { return "f" + Buffer.ToString (); } }
    }
}
