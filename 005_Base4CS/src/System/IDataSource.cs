using System;

namespace System
{
	/// <summary>
	/// Handler for IDataSource.Changed; it receives the source that changed, so one handler can
	/// serve several sources.
	/// </summary>
	public delegate void DataSourceChangedDelegate(IDataSource source);

	public interface IChanged<T>
	{
		event Action<T> Changed;
	}

	/// <summary>
	/// This is a simple interface which allows generic access to
	/// a sequence of objects.  It is used by ListView to display
	/// variable numbers of items.
	/// </summary>
	public interface IDataSource
	{
		/// <summary>
		/// If any portion of this data source changes,
		/// this event will be sent.
		/// </summary>
		event DataSourceChangedDelegate Changed;

		/// <summary>
		/// Returns the number of items in this data source.
		/// </summary>
		int Count { get; }

		/// <summary>
		/// Returns the item at the given index.
		/// </summary>
		object this [int index] { get; }		
	}
}
