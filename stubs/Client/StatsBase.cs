// Stand-in for the client library (Eldelin.Client), which is not part of this program: the statistics of
// a focus (counts per value), which the core computes; the stand-in core computes none.
using System;

namespace Eldelin.Client.Models
{
	public class FocusStats<T>
	{
		public bool Loading { get; protected set; }
		public int Seq { get; protected set; }

		public void Load()
		{
			throw new NotSupportedException("FocusStats.Load: the stand-in core computes no statistics");
		}

		public void Unload()
		{
			// nothing is held that needs releasing
		}
	}

	public class AllFocusStats<T>
	{
		public int Seq { get; protected set; }

		public void Refresh()
		{
			throw new NotSupportedException("AllFocusStats.Refresh: the stand-in core computes no statistics");
		}
	}

	// One value of a statistic, with how many objects of the library and of the focus have it.
	public class HistogramItem
	{
		public object Value { get; set; }
		public int Index { get; set; }
		public int LibraryCount { get; set; }
		public int FocusCount { get; set; }
	}
}
