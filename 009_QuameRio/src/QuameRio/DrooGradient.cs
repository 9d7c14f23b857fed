namespace QuameRio
{
	/// <summary>
	/// A gradient that scripts build for drawing on a DrooSurface (the script type "DrooGradient").
	/// </summary>
	public class DrooGradient
	{
	}
}
