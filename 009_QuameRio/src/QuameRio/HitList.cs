/*
 * Holds the hits that RenderHelper.HitTest returns, frontmost widget first and then its ancestors,
 * and finds a widget's hit by a linear scan.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using QuameRio.OpenGL;

namespace QuameRio
{
	public class HitList : IEnumerable<Hit>
	{
		List<Hit> _l = new List<Hit>();
		/// <summary>
		/// Returns the first hit whose Widget equals w, or null when none does;
		/// constmethod_has_widget builds on this.
		/// </summary>
		public Hit GetHit(Widget w)
		{
			foreach (var i in _l) if (i.Widget == w) return i;
			return null;
		}
		
		public override string ToString()
		{
			return string.Format("hits[{0}]", string.Join(", ", _l));
		}
		
		public bool constmethod_has_widget(Widget w)
		{
			return GetHit(w) != null;
		}
		
		public int Count { get { return _l.Count; } }
		public Hit this[int i] { get { return _l[i]; } }
		
		public void Add(Hit h) { _l.Add(h); }
		public void RemoveAt(int i) { _l.RemoveAt(i); }
		public void RemoveRange(int i, int cnt) { _l.RemoveRange(i, cnt); }
		
		IEnumerator<Hit> IEnumerable<Hit>.GetEnumerator()
		{
			foreach (var i in _l) yield return i;
		}
		
		IEnumerator IEnumerable.GetEnumerator()
		{
			foreach (var i in _l) yield return i;
		}
	}
}
