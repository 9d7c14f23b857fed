namespace Base
{
	/// <summary>
	/// Defines a callback which will take a result no value.
	/// </summary>
	public delegate void ResultCallback(Result result);

	/// <summary>
	/// Defines a callback which will take a result with a value.
	/// </summary>
	public delegate void ResultCallback<T>(Result<T> result);

	/// <summary>
	/// Defines a callback which will take a result with a sequence of values.
	/// </summary>
	public delegate void ResultListCallback(Result[] result);

	/// <summary>
	/// Defines a callback which will take a result with a sequence of values.
	/// </summary>
	public delegate void ResultListCallback<T>(Result<T>[] result);	
	
	/// <summary>
	/// Desktop is the first member, so it is the value an unset DeviceClass field holds by default.
	/// </summary>
	public enum DeviceClass {
		/// <summary>
		/// Normal desktop (e.g. Linux) device, with GTK/X
		/// </summary>
		Desktop,
		Tablet,
		Phone
	};
}
