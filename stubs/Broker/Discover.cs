// Stand-in for the core (Eldelin.Broker.Api), which is not part of this program: plain in-memory objects
// with the members the bindings (007) and the start (008) use.
using System;
using System.Collections.Generic;

namespace Eldelin.Broker.Api
{
	public class AlbumReleaseInThePast
	{
		public FeaturedAlbum FeaturedAlbum { get; set; }
		public AlbumReleaseInThePastPeriod Period { get; set; }
	}

	public enum AlbumReleaseInThePastPeriod
	{
	}

	public class DiscoverResult
	{
		public event Action<DiscoverResult> Changed;
		public IList<FromMuchPlayedStyle> AlbumsFromMuchPlayedStyle { get; set; }
		public IList<AlbumReleaseInThePast> AlbumsReleasedInThePast { get; set; }
		public IList<AlbumLite> BlastFromPastAlbums { get; set; }
		public IList<TrackCollaboration> Collaborators { get; set; }
		public IList<FeaturedDecade> Decades { get; set; }
		public IList<TrackLite> HotTracks { get; set; }
		public IList<FeaturedLabelDecade> LabelDecades { get; set; }
		public IList<LabelLite> Labels { get; set; }
		public IList<PerformerLite> MainPerformers { get; set; }
		public IList<FeaturedAlbum> RecentlyImportedAlbums { get; set; }
		public IList<FeaturedAlbum> RecentlyReleasedAlbums { get; set; }
		public IList<FeaturedStyleDecade> StyleDecades { get; set; }
		public IList<FeaturedStyle> Styles { get; set; }
		public IList<TrackCollaboration> TrackCollaborations { get; set; }
		public IList<WorkLite> Works { get; set; }
	}

	public class FeaturedAlbum
	{
		public AlbumLite Album { get; set; }
		public string Review { get; set; }
	}

	public class FeaturedDecade
	{
		public int Decade { get; set; }
		public FeaturedAlbum FeaturedAlbum { get; set; }
	}

	public class FeaturedGenre
	{
		public GenreLite Genre { get; set; }
		public Image Image { get; set; }
	}

	public class FeaturedLabel
	{
		public FeaturedAlbum FeaturedAlbum { get; set; }
		public string Label { get; set; }
	}

	public class FeaturedLabelDecade
	{
		public int Decade { get; set; }
		public FeaturedAlbum FeaturedAlbum { get; set; }
		public string Label { get; set; }
	}

	public class FeaturedPerformer
	{
		public string Biography { get; set; }
		public string ClassicalBiography { get; set; }
		public PerformerLite Performer { get; set; }
	}

	public class FeaturedStyle
	{
		public FeaturedAlbum FeaturedAlbum { get; set; }
		public FeaturedGenre FeaturedGenre { get; set; }
	}

	public class FeaturedStyleDecade
	{
		public int Decade { get; set; }
		public FeaturedAlbum FeaturedAlbum { get; set; }
		public FeaturedGenre FeaturedGenre { get; set; }
	}

	public class FeaturedTrack
	{
		public TrackLite Track { get; set; }
	}

	public class FeaturedWork
	{
		public WorkLite Work { get; set; }
	}

	public class FromMuchPlayedStyle
	{
		public FeaturedAlbum FeaturedAlbum { get; set; }
		public string Style { get; set; }
	}

	public class HomeResult
	{
		public event Action<HomeResult> Changed;
		public IList<PerformerLite> Composers { get; set; }
		public IList<PerformerLite> MainPerformers { get; set; }
		public IList<FeaturedAlbum> RecentlyImportedAlbums { get; set; }
		public IList<FeaturedStyle> Styles { get; set; }
	}

	public class TrackCollaboration
	{
		public FeaturedTrack FeaturedTrack { get; set; }
		public DataList<PerformerLite> Performers { get; set; }
	}
}
