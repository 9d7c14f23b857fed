// Stand-in for the core (Eldelin.Broker.Api), which is not part of this program: plain in-memory objects
// with the members the bindings (007) and the start (008) use.
using System;
using System.Collections.Generic;

namespace Eldelin.Broker.Api
{
	public class CreateTagResult
	{
		public TagLite DuplicatedTag { get; set; }
		public TagLite NewTag { get; set; }
	}

	public enum DeleteAction
	{
	}

	public enum DeleteStatus
	{
	}

	public class DeleteTrackPreview
	{
		public DeleteAction Action { get; set; }
		public IList<string> DeezerAlbums { get; set; }
		public IList<string> DeezerPlaylists { get; set; }
		public bool DeezerUnstar { get; set; }
		public IList<TidalRemoveFavorite> TidalRemoveFavorites { get; set; }
		public TrackLite Track { get; set; }
		public string UserVisiblePath { get; set; }
	}

	public class DeleteTrackResult
	{
		public DeleteTrackPreview PreviewTrack { get; set; }
		public DeleteStatus Status { get; set; }
	}

	public class GenreMapping
	{
		public string Genre { get; set; }
		public string LocalGenre { get; set; }
	}

	public class GenreMappingEditInfo
	{
		public IList<GenreMappingInfo> Mappings { get; set; }
	}

	public class GenreMappingInfo
	{
		public GenreLite Genre { get; set; }
		public bool IsEdited { get; set; }
		public GenreLite LocalGenre { get; set; }
	}

	public class LibraryMaintenance
	{
	}

	public class LibraryMaintenanceInfo
	{
		public int AvailableTrackCount { get; set; }
		public int DeletedTrackCount { get; set; }
		public int DisabledStorageTrackCount { get; set; }
		public int TotalTrackCount { get; set; }
		public int UnconfiguredStorageTrackCount { get; set; }
	}

	public class LibrarySettingsEdit
	{
		public bool? AlbumPreferLocalCatalogNumber { get; set; }
		public bool? AlbumPreferLocalCountry { get; set; }
		public bool? AlbumPreferLocalLabels { get; set; }
		public string AlbumPreferLocalMainImage { get; set; }
		public bool? AlbumPreferLocalOriginalReleaseDate { get; set; }
		public bool? AlbumPreferLocalPerformanceGrouping { get; set; }
		public bool? AlbumPreferLocalPerformedBy { get; set; }
		public bool? AlbumPreferLocalProductCode { get; set; }
		public bool? AlbumPreferLocalReleaseDate { get; set; }
		public bool? AlbumPreferLocalTitle { get; set; }
		public bool? AlbumVersionExtractFromAlbumTitleTag { get; set; }
		public bool? AlbumVersionExtractFromPaths { get; set; }
		public bool? AlbumVersionExtractFromVersionTag { get; set; }
		public bool? AlbumVersionSupportsAngles { get; set; }
		public bool? AlbumVersionSupportsBraces { get; set; }
		public bool? AlbumVersionSupportsBrackets { get; set; }
		public bool? AlbumVersionSupportsParens { get; set; }
		public string ArtistTagDelimiters { get; set; }
		public string GenreTagDelimiters { get; set; }
		public string TrackImportDateBehavior { get; set; }
		public bool? TrackImportDateUseImportDateTag { get; set; }
		public string TrackPreferLocalComposerCredits { get; set; }
		public string TrackPreferLocalConductorCredits { get; set; }
		public string TrackPreferLocalEnsembleCredits { get; set; }
		public bool? TrackPreferLocalIsLive { get; set; }
		public string TrackPreferLocalMainPerformerCredits { get; set; }
		public bool? TrackPreferLocalMediaNumber { get; set; }
		public bool? TrackPreferLocalPerformanceEndDate { get; set; }
		public bool? TrackPreferLocalPerformanceLocation { get; set; }
		public bool? TrackPreferLocalPerformanceStartDate { get; set; }
		public string TrackPreferLocalPerformerCredits { get; set; }
		public string TrackPreferLocalProductionCredits { get; set; }
		public bool? TrackPreferLocalTitle { get; set; }
		public bool? TrackPreferLocalTrackNumber { get; set; }
		public bool? TrackPreferReplayGainTags { get; set; }
		public bool? TrackUseReplayGainTags { get; set; }
		public bool? UseLocalGenres { get; set; }
		public bool? UseMetadataGenres { get; set; }
	}

	public class LibrarySettingsInfo
	{
		public bool AlbumPreferLocalCatalogNumber { get; set; }
		public bool AlbumPreferLocalCountry { get; set; }
		public bool AlbumPreferLocalLabels { get; set; }
		public string AlbumPreferLocalMainImage { get; set; }
		public bool AlbumPreferLocalOriginalReleaseDate { get; set; }
		public bool AlbumPreferLocalPerformanceGrouping { get; set; }
		public bool AlbumPreferLocalPerformedBy { get; set; }
		public bool AlbumPreferLocalProductCode { get; set; }
		public bool AlbumPreferLocalReleaseDate { get; set; }
		public bool AlbumPreferLocalTitle { get; set; }
		public bool AlbumVersionExtractFromAlbumTitleTag { get; set; }
		public bool AlbumVersionExtractFromPaths { get; set; }
		public bool AlbumVersionExtractFromVersionTag { get; set; }
		public bool AlbumVersionSupportsAngles { get; set; }
		public bool AlbumVersionSupportsBraces { get; set; }
		public bool AlbumVersionSupportsBrackets { get; set; }
		public bool AlbumVersionSupportsParens { get; set; }
		public string ArtistTagDelimiters { get; set; }
		public string GenreTagDelimiters { get; set; }
		public string TrackImportDateBehavior { get; set; }
		public bool TrackImportDateUseImportDateTag { get; set; }
		public string TrackPreferLocalComposerCredits { get; set; }
		public string TrackPreferLocalConductorCredits { get; set; }
		public string TrackPreferLocalEnsembleCredits { get; set; }
		public bool TrackPreferLocalIsLive { get; set; }
		public string TrackPreferLocalMainPerformerCredits { get; set; }
		public bool TrackPreferLocalMediaNumber { get; set; }
		public bool TrackPreferLocalPerformanceEndDate { get; set; }
		public bool TrackPreferLocalPerformanceLocation { get; set; }
		public bool TrackPreferLocalPerformanceStartDate { get; set; }
		public string TrackPreferLocalPerformerCredits { get; set; }
		public string TrackPreferLocalProductionCredits { get; set; }
		public bool TrackPreferLocalTitle { get; set; }
		public bool TrackPreferLocalTrackNumber { get; set; }
		public bool TrackPreferReplayGainTags { get; set; }
		public bool TrackUseReplayGainTags { get; set; }
		public bool UseLocalGenres { get; set; }
		public bool UseMetadataGenres { get; set; }
	}

	public class PerformerMapping
	{
		public PerformerBase SourcePerformer { get; set; }
		public PerformerBase TargetPerformer { get; set; }
	}

	public class PerformerMappingEditInfo
	{
		public IList<PerformerMappingInfo> Mappings { get; set; }
	}

	public class PerformerMappingInfo
	{
		public PerformerLite SourcePerformer { get; set; }
		public PerformerLite TargetPerformer { get; set; }
	}

	public class SkippedFile
	{
		public ContentLocation ContentLocation { get; set; }
		public DateTime? CreationTime { get; set; }
		public long? FileSize { get; set; }
		public DateTime? ModificationTime { get; set; }
		public string Reason { get; set; }
	}

	public class WorkMapping
	{
		public WorkBase SourceWork { get; set; }
		public WorkBase TargetWork { get; set; }
	}

	public class WorkMappingEditInfo
	{
		public IList<WorkMappingInfo> Mappings { get; set; }
	}

	public class WorkMappingInfo
	{
		public WorkLite SourceWork { get; set; }
		public WorkLite TargetWork { get; set; }
	}
}
