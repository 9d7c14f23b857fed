/*
 * Result of Engine.Layout: the lines, the vertical alignment offset Y that Draw and HitTest add,
 * the box given and the area filled.
 */
using System.Text;



namespace Fontagoo {
class LineLayout : Layout {
	// Fields.
	internal AnalysisImpl Analysis;

	// Properties.
	public Line[] Lines { get; internal set; }
	public float Y { get; internal set; }
	public int LineCount { get; internal set; }
	public int GivenWidth { get; internal set; }
	public int GivenHeight { get; internal set; }
	public float FilledWidth { get; internal set; }
	public float FilledHeight { get; internal set; }

	/// <summary>
	/// True when the last counted line ends before the end of the analysed text. LineCount must be
	/// at least one.
	/// </summary>
	public bool IsClipped {
		get {
			var last = this.Lines[this.LineCount - 1];
			return last.IdxLastPlusOne < this.Analysis.Text.Length;
		}
	}

	public override string ToString () {
		var str = new StringBuilder ();
		str.AppendFormat ("Fontagoo.LineLayout=[lines({0}), Y({1}), GivenWidth({2}), GivenHeight({3}), FilledWidth({4}), FilledHeight({5})]\n",
			this.LineCount, this.Y, this.GivenWidth, this.GivenHeight, this.FilledWidth, this.FilledHeight);
		var line = 0;
		while (line < this.LineCount) {
			str.AppendFormat ("    {0}\n", this.Lines[line++].ToString ());
		}
		str.AppendFormat ("--Fontagoo.LineLayout--");

		return str.ToString ();
	}
}

}
