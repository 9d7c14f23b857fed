namespace Eldelin
{
	public static class NasUtils
	{
		// model can be null, if we don't know.
		public static string Model	{
			get {
			    return null;
			}
		}
		public static bool IsQnap
		{
			get
			{
			    return false;
			}
		}

		public static bool IsSynology
		{
			get
			{
			    return false;
			}
		}

		/// <summary>
		/// Does not consult IsQnap or IsSynology; every flag here returns false.
		/// </summary>
		public static bool IsNas
		{
			get
			{
				return false;
			}
		}
	}
}
