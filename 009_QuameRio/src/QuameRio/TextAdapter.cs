using System;

namespace QuameRio
{
	/// <summary>
	/// What the text side can ask of the app: the capabilities (name, value) it reports, set by the app at start.
	/// </summary>
	public static class TextAdapter
	{
		public static Func<Tuple<string, string>[]> GetAvailableCapabilities;
	}
}
