/*
 * Per-frame rendering counters kept in static fields that other rendering code increments; Frame
 * advances FrameCount and zeros every other counter, so Print run before the next Frame logs the
 * totals gathered since the last reset.
 */
using Base;

namespace QuameRio {

    public static class GlStats {

        public static long FrameCount;
        public static long RenBuffers;
        public static long DrawElements;
        public static long DrawElementsQuads;
        public static long Fills;
        public static long FilledVertexes;
        public static long Texture;
        public static long WrapTexture;
        public static long SmoothTexture;
        public static long Premultiplied;
        public static long Scissors;

        /// <summary>
        /// Call once at each frame boundary, because FrameCount is the only counter that keeps
        /// accumulating across frames.
        /// </summary>
        public static void Frame () {
            FrameCount ++;
            RenBuffers = DrawElements = DrawElementsQuads = 0;
            Fills = FilledVertexes = 0;
            Texture = Scissors = 0;
            WrapTexture = SmoothTexture = Premultiplied = 0;
        }

        public static void Print () {
            Log.WriteDebug ("frame{0}: {1} renbuffers, {2} drawelements, {3} quads, {4} fills, {5} vertexes, {6} textures, {7} wraps, {8} smooths, {9} premultiplied, {10} scissors",
                    FrameCount, RenBuffers, DrawElements, DrawElementsQuads, Fills, FilledVertexes, Texture,
                    WrapTexture, SmoothTexture, Premultiplied, Scissors);
        }
    }
}
