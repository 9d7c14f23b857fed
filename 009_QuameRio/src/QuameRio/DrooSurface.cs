namespace QuameRio
{
	/// <summary>
	/// A surface that Droo draws on (the equalizer curves are handed one).
	/// </summary>
	public class DrooSurface
	{
	}
}
