/*
 * Pairs a widget with the render nodes recorded for it, each item holding its four-corner quad, a
 * point and whether its geometry is displayed; both types print for debugging.
 */
using System.Collections.Generic;

namespace QuameRio
{
    public class HitItem
    {
        public bool IsDisplayGeometry;
        public RenNode Node;
        public Vertex[] Quad;
        public float X;
        public float Y;

		/// <summary>
		/// Reads Quad[0] to Quad[3], so Quad must hold at least four vertexes.
		/// </summary>
		public override string ToString()
		{
			return string.Format("node[{0}]{1} x,y[{2},{3}] quad[{4},{5}|{6},{7}|{8},{9}|{10},{11}]",
				Node,
				IsDisplayGeometry ? "" : " fakegeo",
				X, Y,
				Quad[0].x, Quad[0].y,
				Quad[1].x, Quad[1].y,
				Quad[2].x, Quad[2].y,
				Quad[3].x, Quad[3].y
			);
		}
	}
    public class Hit
    {
        public Widget Widget;
        public List<HitItem> Items = new List<HitItem>();

		public override string ToString()
		{
			return string.Format("w[{0}] items[{1}]",
				Widget.Name,
				string.Join(", ", Items)
			);
		}
    }
}
