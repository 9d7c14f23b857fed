/*
 * One laid-out line: its span in the analysed text; width, height and baseline, which are maxima
 * over its runs; X from horizontal alignment; and Y from stacking rounded-up heights.
 */
using System.Text;



namespace Fontagoo {
public struct Line {
	public int IdxStart { get; internal set; }
	public int IdxLen { get; internal set; }
	public int IdxLastPlusOne { get { return this.IdxStart + this.IdxLen; } }
	public float Baseline { get; internal set; }
	public float Height { get; internal set; }
	public float Width { get; internal set; }
	public float X { get; internal set; }
	public float Y { get; internal set; }

	public override string ToString () {
		var str = new StringBuilder ();
		str.AppendFormat ("Fontagoo.Line=[idx({0}), len({1}), text({2}), Baseline({3}), Height({4}), Width({5}), X({6}), Y({7})]",
			this.IdxStart, this.IdxLen, "", this.Baseline, this.Height, this.Width, this.X, this.Y);
		return str.ToString ();
	}
}

}
