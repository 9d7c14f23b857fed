namespace QuameRio
{
	/// <summary>
	/// A surface that Droo draws on (the equalizer curves are handed one).
	/// </summary>
	public class DrooSurface
	{
		public double Tolerance { get; set; }
		public Droo.Operator Operator { get; set; }
		public double MiterLimit { get; set; }
		public Droo.Matrix Matrix { get; set; }
		public double LineThickness { get; set; }
		public Droo.LineJoin LineJoin { get; set; }
		public Droo.LineCap LineCap { get; set; }
		public Droo.FillRule FillRule { get; set; }
		public DrooPoint CurrentPoint { get; set; }
		public Droo.Antialias Antialias { get; set; }
	}
}
