// Stand-in for the core (Eldelin.Broker.Api), which is not part of this program: plain in-memory objects
// with the members the bindings (007) and the start (008) use.
using System;
using System.Collections.Generic;

namespace Eldelin.Broker.Api
{
	public class Album : AlbumLite
	{
		public IList<AlternateAlbumVersion> AlternateVersions { get; set; }
		public IList<string> AssociatedDocuments { get; set; }
		public IList<Image> AssociatedImages { get; set; }
		public string CatalogNumber { get; set; }
		public string Country { get; set; }
		public IList<GenreLite> EditGenres { get; set; }
		public bool IsAvailable { get; set; }
		public bool IsCastRecording { get; set; }
		public bool IsIdentificationInProgress { get; set; }
		public bool IsIdentified { get; set; }
		public bool IsLoading { get; set; }
		public bool IsMissingTracks { get; set; }
		public IList<GenreLite> LocalGenres { get; set; }
		public IList<GenreLite> MetadataGenres { get; set; }
		public string ProductCode { get; set; }
		public Review Review { get; set; }
		public IList<string> SourceAlbumIds { get; set; }
		public IList<TrackLite> Tracks { get; set; }
		public void Destroy() { /* nothing held to release */ }
	}

	public class AlbumBase
	{
		public string AlbumId { get; set; }
		public Broker Broker { get; set; }
		public string Source { get; set; }
	}

	public class AlbumFormat
	{
		public int BitsPerSample { get; set; }
		public IList<Channel> Channels { get; set; }
		public string Format { get; set; }
		public bool IsMixed { get; set; }
		public double MQASampleRate { get; set; }
		public double SampleRate { get; set; }
	}

	public class AlbumLite : AlbumBase
	{
		public event Action<AlbumLite> Changed;
		public AlbumFormat AlbumFormat { get; set; }
		public bool ContainsExplicitContent { get; set; }
		public IList<GenreLite> Genres { get; set; }
		public DateTime? ImportDate { get; set; }
		public bool IsBootleg { get; set; }
		public bool IsCompilation { get; set; }
		public bool IsDuplicate { get; set; }
		public bool IsExportSupported { get; set; }
		public bool IsLive { get; set; }
		public bool IsPick { get; set; }
		public IList<LabelLite> Labels { get; set; }
		public long LibraryAlbumId { get; set; }
		public double? LoudnessRange { get; set; }
		public IList<PerformerLite> MainPerformers { get; set; }
		public int MaxMediaNumber { get; set; }
		public int MediaCount { get; set; }
		public DateTime? OriginalReleaseDate { get; set; }
		public string PerformedBySortKey { get; set; }
		public DateTime? RecordingEndDate { get; set; }
		public DateTime? RecordingStartDate { get; set; }
		public DateTime? ReleaseDate { get; set; }
		public string SortKey { get; set; }
		public IList<TagLite> Tags { get; set; }
		public string Title { get; set; }
		public AlbumType Type { get; set; }
		public string Version { get; set; }
	}

	public enum AlbumType
	{
		Main,
		Single,
		ExtendedPlay,
		Soundtrack,
		Other,
	}

	public class AlternateAlbumVersion
	{
		public AlbumLite Album { get; set; }
		public IList<ContentLocation> ContentLocations { get; set; }
		public IList<MediaSource> ContentSources { get; set; }
		public IList<string> Formats { get; set; }
		public int TrackCount { get; set; }
		public string Version { get; set; }
	}

	public class AuxFile : AuxFileBase
	{
		public event Action<AuxFile> Changed;
		public ContentLocation ContentLocation { get; set; }
		public DateTime? CreationTime { get; set; }
		public AuxFileDocumentProperties DocumentProperties { get; set; }
		public long FileSize { get; set; }
		public AuxFileImageProperties ImageProperties { get; set; }
		public DateTime? ModificationTime { get; set; }
		public string Type { get; set; }
	}

	public class AuxFileBase
	{
		public string AuxFileId { get; set; }
		public Broker Broker { get; set; }
		public string Source { get; set; }
	}

	public class AuxFileDocumentProperties
	{
		public DocumentFormat Format { get; set; }
	}

	public class AuxFileImageProperties
	{
		public int Bpp { get; set; }
		public ImageFormat Format { get; set; }
		public int Height { get; set; }
		public string Type { get; set; }
		public int Width { get; set; }
	}

	public class Biography
	{
		public string Author { get; set; }
		public string Text { get; set; }
	}

	public class ContentLocation
	{
		public Guid LocationId { get; set; }
		public string RelativePath { get; set; }
	}

	public class CountryLite
	{
	}

	public class Credit
	{
		public PerformerLite Performer { get; set; }
		public string Role { get; set; }
		public CreditType Type { get; set; }
	}

	public class CreditRoleLite
	{
	}

	public enum CreditType
	{
		Unknown,
		Composer,
		Conductor,
		MainPerformer,
		Performer,
		Ensemble,
		Production,
	}

	public class Description
	{
		public string Author { get; set; }
		public string Text { get; set; }
	}

	public enum DocumentFormat
	{
	}

	public class ExtendedTrackInfo
	{
		public int Bitrate { get; set; }
		public int BitsPerSample { get; set; }
		public IList<Channel> Channels { get; set; }
		public string ContentSource { get; set; }
		public string Format { get; set; }
		public DateTime? ImportDate { get; set; }
		public bool IsCorrupt { get; set; }
		public bool IsLossless { get; set; }
		public double? LoudnessRange { get; set; }
		public double MQASampleRate { get; set; }
		public double SampleRate { get; set; }
		public Track Track { get; set; }
		public string UserVisiblePath { get; set; }
		public VolumeNormalizationData VolumeNormalizationData { get; set; }
	}

	public enum FileFormat
	{
		Flac,
		Aac,
		Alac,
		Mp3,
		Wav,
		Ogg,
		Aiff,
		Wma,
		Dsf,
		Dff,
	}

	public class FileMetadata
	{
		public string AlbumMainPerformer { get; set; }
		public string AlbumTitle { get; set; }
		public Eldelin.NullDate Date { get; set; }
		public int? MediaNumber { get; set; }
		public int? MediaNumberFromFilename { get; set; }
		public string Title { get; set; }
		public int? TrackNumber { get; set; }
		public int? TrackNumberFromFilename { get; set; }
	}

	public class FileSearchResult
	{
		public FileMetadata FileMetadata { get; set; }
		public DateTime ImportDate { get; set; }
		public DateTime? ModificationTime { get; set; }
		public TrackLite Track { get; set; }
		public string UserVisibleDirectory { get; set; }
		public string UserVisiblePath { get; set; }
	}

	public class FileSystemEntry
	{
	}

	public class Genre : GenreLite
	{
	}

	public class GenreLite
	{
		public event Action<GenreLite> Changed;
		public bool IsAvailable { get; set; }
		public bool IsDefaultGenre { get; set; }
		public double Level { get; set; }
		public string Name { get; set; }
		public GenreLite Parent { get; set; }
		public IList<TagLite> Tags { get; set; }
	}

	public class HistoryPlay : HistoryPlayBase
	{
	}

	public class HistoryPlayBase
	{
	}

	public class Image
	{
	}

	public enum ImageFormat
	{
		Jpeg,
		Png,
		Gif,
		Bmp,
		Tiff,
	}

	public enum ImageSize
	{
	}

	public class Instrumentation
	{
		public IList<InstrumentationElement> Details { get; set; }
		public IList<InstrumentationElement> Summary { get; set; }
	}

	public class InstrumentationElement
	{
	}

	public class LabelLite
	{
		public event Action<LabelLite> Changed;
		public string Name { get; set; }
		public string SortKey { get; set; }
	}

	public class Lyrics
	{
		public string Author { get; set; }
		public string Publisher { get; set; }
		public string Text { get; set; }
	}

	public class LyricsResult
	{
		public int? LengthOfLongestMatch { get; set; }
		public Lyrics Lyrics { get; set; }
		public int? StartOfLongestMatch { get; set; }
		public TrackLite Track { get; set; }
	}

	public class MatchingEdition
	{
		public AlbumLite Album { get; set; }
		public int Confidence { get; set; }
		public IList<PerformerLite> Performers { get; set; }
		public Eldelin.NullDate ReleaseDate { get; set; }
		public IList<string> ReleaseLabels { get; set; }
		public ReleaseMediaFormat? ReleaseMediaFormat { get; set; }
		public string ReleaseTitle { get; set; }
		public IList<TrackLite> Tracks { get; set; }
	}

	public enum MediaSource
	{
	}

	public class Performance : PerformanceLite
	{
		public IList<TrackLite> Tracks { get; set; }
	}

	public class PerformanceBase
	{
		public Broker Broker { get; set; }
		public string PerformanceId { get; set; }
		public string Source { get; set; }
	}

	public class PerformanceGrouping
	{
		public int PerformanceCount { get; set; }
		public int TrackCount { get; set; }
	}

	public class PerformanceLite : PerformanceBase
	{
		public event Action<PerformanceLite> Changed;
		public bool IsExportSupported { get; set; }
		public bool IsPick { get; set; }
		public double LengthSeconds { get; set; }
		public int TrackCount { get; set; }
		public Work Work { get; set; }
	}

	public class Performer : PerformerLite
	{
		public IList<PerformerLite> AlsoPerformedAs { get; set; }
		public Biography Biography { get; set; }
		public DateTime? BirthDate { get; set; }
		public PlaceLite BirthPlace { get; set; }
		public IList<string> CatalogNumberingSystemNames { get; set; }
		public IList<PerformerLite> ChildOf { get; set; }
		public Biography ClassicalBiography { get; set; }
		public IList<PerformerLite> CollaboratorWith { get; set; }
		public IList<PerformerLite> ComposerSimilarTo { get; set; }
		public IList<PerformerLite> Conducted { get; set; }
		public IList<PerformerLite> Conductors { get; set; }
		public string Country { get; set; }
		public DateTime? DeathDate { get; set; }
		public PlaceLite DeathPlace { get; set; }
		public IList<PerformerLite> Followed { get; set; }
		public IList<PerformerLite> Founded { get; set; }
		public IList<PerformerLite> Founders { get; set; }
		public IList<GenreLite> Genres { get; set; }
		public IList<PerformerLite> GrandchildOf { get; set; }
		public IList<PerformerLite> GrandparentOf { get; set; }
		public IList<PerformerLite> Influenced { get; set; }
		public bool IsAssociatedWith { get; set; }
		public bool IsAvailable { get; set; }
		public IList<PerformerLite> MarriedTo { get; set; }
		public IList<PerformerLite> MemberOf { get; set; }
		public IList<PerformerLite> Members { get; set; }
		public IList<PerformerLite> ParentOf { get; set; }
		public IList<string> Periods { get; set; }
		public int Rating { get; set; }
		public IList<string> RelatedUrls { get; set; }
		public IList<PerformerLite> RelativeOf { get; set; }
		public IList<PerformerLite> SiblingOf { get; set; }
		public IList<PerformerLite> SimilarTo { get; set; }
		public IList<PerformerLite> StudiedWith { get; set; }
		public PerformerType Type { get; set; }
		public void Destroy() { /* nothing held to release */ }
	}

	public class PerformerBase
	{
		public Broker Broker { get; set; }
		public string PerformerId { get; set; }
		public string Source { get; set; }
	}

	public class PerformerLite : PerformerBase
	{
		public event Action<PerformerLite> Changed;
		public IList<TagLite> ComposerTags { get; set; }
		public bool IsClassicalComposer { get; set; }
		public bool IsComposerExportSupported { get; set; }
		public bool IsComposerInteresting { get; set; }
		public bool IsExportSupported { get; set; }
		public bool IsPerformerInteresting { get; set; }
		public bool IsProductionInteresting { get; set; }
		public bool IsUnknownComposer { get; set; }
		public bool IsVariousArtists { get; set; }
		public string LastFirstSortKey { get; set; }
		public int MainPerformerAlbumCount { get; set; }
		public int MainPerformerAlbumCountIncludingHidden { get; set; }
		public string Name { get; set; }
		public IList<TagLite> PerformerTags { get; set; }
		public string SortKey { get; set; }
		public int WorkCount { get; set; }
	}

	public enum PerformerType
	{
		Individual,
		Group,
	}

	public class PlaceLite
	{
	}

	public class Playlist : PlaylistBase
	{
		public event Action<Playlist> Changed;
		public bool ContainsLibraryItems { get; set; }
		public IList<Image> Images { get; set; }
		public bool IsDeletable { get; set; }
		public bool IsExportSupported { get; set; }
		public bool IsPlayable { get; set; }
		public bool IsReadOnly { get; set; }
		public int ItemCount { get; set; }
		public double LengthSeconds { get; set; }
		public string Name { get; set; }
		public Profile Profile { get; set; }
		public IList<TagLite> Tags { get; set; }
		public string Type { get; set; }
	}

	public class PlaylistBase
	{
		public Broker Broker { get; set; }
		public string PlaylistId { get; set; }
		public string Source { get; set; }
	}

	public class PlaylistItem
	{
		public event Action<PlaylistItem> Changed;
		public int Index { get; set; }
		public string PlaylistItemId { get; set; }
		public Track Track { get; set; }
	}

	public enum ReleaseMediaFormat
	{
		CD,
		DigitalDownload,
		DVD,
		SACD,
		BluRay,
		Cassette,
		Vinyl,
		Other,
	}

	public class Review
	{
		public string Author { get; set; }
		public string Text { get; set; }
	}

	public class Tag : TagLite
	{
	}

	public class TagBase
	{
	}

	public class TagItem
	{
	}

	public class TagLite : TagBase
	{
		public event Action<TagLite> Changed;
		public DateTime? CreatedTime { get; set; }
		public DateTime? ModifiedTime { get; set; }
		public string Name { get; set; }
		public Profile Profile { get; set; }
		public string SortKey { get; set; }
		public IList<TagLite> Tags { get; set; }
		public string Type { get; set; }
	}

	public class Track : TrackLite
	{
		public string Format { get; set; }
		public bool IsTrackHidden { get; set; }
		public double LossyBitRate { get; set; }
		public IList<PerformanceLite> PerformanceDetails { get; set; }
		public IList<Playlist> Playlists { get; set; }
	}

	public class TrackBase
	{
		public Broker Broker { get; set; }
		public string Source { get; set; }
		public string TrackId { get; set; }
	}

	public class TrackLite : TrackBase
	{
		public event Action<TrackLite> Changed;
		public Album Album { get; set; }
		public bool ContainsExplicitContent { get; set; }
		public ContentLocation ContentLocation { get; set; }
		public string ContentSource { get; set; }
		public IList<Credit> Credits { get; set; }
		public bool HasLyrics { get; set; }
		public DateTime? ImportDate { get; set; }
		public bool IsAvailable { get; set; }
		public bool IsCorrupt { get; set; }
		public bool IsDuplicate { get; set; }
		public bool IsExportSupported { get; set; }
		public bool IsHidden { get; set; }
		public bool IsLive { get; set; }
		public bool IsPick { get; set; }
		public bool IsPlayable { get; set; }
		public double LengthSeconds { get; set; }
		public string LibraryTrackId { get; set; }
		public double? LoudnessRange { get; set; }
		public int MediaNumber { get; set; }
		public string PartName { get; set; }
		public Performance Performance { get; set; }
		public DateTime? PerformanceEndDate { get; set; }
		public string PerformanceLocation { get; set; }
		public DateTime? PerformanceStartDate { get; set; }
		public double? Popularity { get; set; }
		public string SortKey { get; set; }
		public IList<TagLite> Tags { get; set; }
		public string Title { get; set; }
		public int TrackNumber { get; set; }
	}

	public class VolumeNormalizationData
	{
		public VolumeNormalizationDataSource Source { get; set; }
	}

	public enum VolumeNormalizationDataSource
	{
	}

	public class Work : WorkLite
	{
		public IList<string> AvailableSources { get; set; }
		public bool IsAvailable { get; set; }
		public IList<WorkLite> Parts { get; set; }
		public IList<string> SourceWorkIds { get; set; }
	}

	public class WorkBase
	{
		public Broker Broker { get; set; }
		public string Source { get; set; }
		public string WorkId { get; set; }
	}

	public class WorkLite : WorkBase
	{
		public event Action<WorkLite> Changed;
		public IList<string> CatalogNumbers { get; set; }
		public IList<PerformerLite> Composers { get; set; }
		public DateTime? CompositionEndDate { get; set; }
		public DateTime? CompositionStartDate { get; set; }
		public Description Description { get; set; }
		public string Form { get; set; }
		public bool HasWorkLevelMetadata { get; set; }
		public IList<Image> Images { get; set; }
		public Instrumentation Instrumentation { get; set; }
		public bool IsExportSupported { get; set; }
		public bool IsWorkInteresting { get; set; }
		public double LengthSeconds { get; set; }
		public int PerformanceCount { get; set; }
		public int PerformanceCountIncludingHidden { get; set; }
		public string Period { get; set; }
		public string SortKey { get; set; }
		public IList<TagLite> Tags { get; set; }
		public string Title { get; set; }
	}
}
