// Stand-in for the core (Eldelin.Broker.Api), which is not part of this program: plain in-memory objects
// with the members the bindings (007) and the start (008) use.
using System;
using System.Collections.Generic;

namespace Eldelin.Broker.Api
{
	public enum AlbumDatePreference
	{
	}

	public enum AlbumOrdering
	{
	}

	public class AlbumQueryInfo
	{
	}

	public class AutoCompleteParameters
	{
	}

	public class BrowserGenre
	{
	}

	public class DataList<T>
	{
		public bool IsLoading { get; set; }
	}

	public enum GetAlbumsMode
	{
	}

	public class GetGenreParameters
	{
	}

	public class HistogramItem<T> : Eldelin.Client.Models.HistogramItem
	{
	}

	public enum OrderingDirection
	{
	}

	public class PartialList<T>
	{
		public IList<T> Items { get; set; }
		public int Offset { get; set; }
		public int TotalCount { get; set; }
	}

	public enum PerformerOrdering
	{
	}

	public class PerformerQueryInfo
	{
	}

	public class SearchResults
	{
		public event Action<SearchResults> Changed;
		public IList<AlbumLite> Albums { get; set; }
		public IList<PerformerLite> Composers { get; set; }
		public IList<GenreLite> Genres { get; set; }
		public IList<LabelLite> Labels { get; set; }
		public IList<PerformerLite> MainPerformers { get; set; }
		public IList<PerformerLite> Performers { get; set; }
		public IList<Playlist> Playlists { get; set; }
		public IList<PerformerLite> Production { get; set; }
		public IList<TagLite> Tags { get; set; }
		public IList<TrackLite> Tracks { get; set; }
		public IList<WorkLite> Works { get; set; }
	}

	public class ToplevelGenres
	{
		public IList<GenreLite> Genres { get; set; }
		public void Destroy() { /* nothing held to release */ }
	}

	public enum TrackOrdering
	{
	}

	public class TrackQueryInfo
	{
	}

	public class VirtualAlbumLiteQuery
	{
	}

	public class VirtualHistoryPlayQuery
	{
	}

	public class VirtualPerformerLiteQuery
	{
	}

	public class VirtualQueryElement<T>
	{
		public event Action<VirtualQueryElement<T>> Changed;
		public T Data { get; set; }
		public bool IsSelected { get; set; }
	}

	public class VirtualTrackLiteQuery
	{
	}

	public class VirtualWorkLiteQuery
	{
	}

	public enum WorkOrdering
	{
	}

	public class WorkQueryInfo
	{
	}
}
