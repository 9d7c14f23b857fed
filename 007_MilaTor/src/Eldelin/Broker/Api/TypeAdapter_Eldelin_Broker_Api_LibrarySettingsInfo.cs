/*
 * Maps each LibrarySettingsInfo property shown here to a static getter and a matching setter,
 * named by the property in snake_case after property_get_ or property_set_. All getters come
 * first, and the setters repeat them in the same order. Getters cast the untyped target and hand
 * the property to MakeDynamic. Setters pass the incoming Value through CoerceValue with the
 * property's type and cast the result. Most settings are bool flags, while the six track credit
 * settings, the import-date behavior, both delimiter settings and the album main image are
 * strings. No setter checks one setting against another.
 */
using System.Runtime.CompilerServices;
using Eldelin;
using Eldelin.Broker.Api;

namespace Eldelin.Broker.Api {
	public static class TypeAdapter_Eldelin_Broker_Api_LibrarySettingsInfo {
		/// <summary>
		/// Returns UseMetadataGenres as read. Any conversion into a runtime Value happens inside
		/// MakeDynamic, not here.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_use_metadata_genres(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.UseMetadataGenres);
		}

		/// <summary>
		/// Read independently of UseMetadataGenres. Nothing in this adapter stops both genre-source
		/// flags from being on, or both off.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_use_local_genres(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.UseLocalGenres);
		}

		/// <summary>
		/// Reads TrackUseReplayGainTags. The related prefer flag has its own getter just below.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_track_use_replaygain_tags(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.TrackUseReplayGainTags);
		}

		/// <summary>
		/// Returns TrackPreferReplayGainTags without consulting TrackUseReplayGainTags.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_track_prefer_replaygain_tags(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.TrackPreferReplayGainTags);
		}

		/// <summary>
		/// First of the track prefer-local getters. The credit ones in this group read string
		/// settings, and the rest read flags written through bool setters.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_track_prefer_local_track_number(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.TrackPreferLocalTrackNumber);
		}

		/// <summary>
		/// Reads TrackPreferLocalTitle, which the bool setter with the same suffix writes.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_track_prefer_local_title(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.TrackPreferLocalTitle);
		}

		/// <summary>
		/// TrackPreferLocalProductionCredits is stored as a string, so the value passed to
		/// MakeDynamic may be null if null was stored.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_track_prefer_local_production_credits(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.TrackPreferLocalProductionCredits);
		}

		/// <summary>
		/// Returns the performer-credits string, which is kept apart from the main-performer
		/// credits read further down.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_track_prefer_local_performer_credits(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.TrackPreferLocalPerformerCredits);
		}

		/// <summary>
		/// The start-date, location and end-date preferences are three separate properties, each
		/// read on its own.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_track_prefer_local_performance_start_date(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.TrackPreferLocalPerformanceStartDate);
		}

		public static global::Zendazo.Runtime.Value property_get_track_prefer_local_performance_location(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.TrackPreferLocalPerformanceLocation);
		}

		/// <summary>
		/// Returns the end-date flag, with no comparison to the start-date flag above.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_track_prefer_local_performance_end_date(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.TrackPreferLocalPerformanceEndDate);
		}

		/// <summary>
		/// Reads the media-number flag, which is stored separately from the track-number flag.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_track_prefer_local_media_number(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.TrackPreferLocalMediaNumber);
		}

		/// <summary>
		/// Main performer credits are a string setting, distinct from the performer-credits string.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_track_prefer_local_main_performer_credits(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.TrackPreferLocalMainPerformerCredits);
		}

		/// <summary>
		/// Returns the is-live preference, which a bool setter writes.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_track_prefer_local_is_live(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.TrackPreferLocalIsLive);
		}

		/// <summary>
		/// The ensemble, conductor and composer credit getters that follow all read string
		/// settings, like the other credit getters.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_track_prefer_local_ensemble_credits(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.TrackPreferLocalEnsembleCredits);
		}

		public static global::Zendazo.Runtime.Value property_get_track_prefer_local_conductor_credits(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.TrackPreferLocalConductorCredits);
		}

		/// <summary>
		/// Last of the track credit getters.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_track_prefer_local_composer_credits(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.TrackPreferLocalComposerCredits);
		}

		/// <summary>
		/// Reads the flag for using the import-date tag. The behavior text comes from the next
		/// getter.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_track_import_date_use_import_date_tag(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.TrackImportDateUseImportDateTag);
		}

		/// <summary>
		/// The setter stores this behavior as a string, so MakeDynamic receives text rather than a
		/// flag.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_track_import_date_behavior(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.TrackImportDateBehavior);
		}

		/// <summary>
		/// Returns the genre-tag delimiter text as stored, with no splitting or validation here.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_genre_tag_delimiters(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.GenreTagDelimiters);
		}

		/// <summary>
		/// Works the same way as the genre delimiters, but for artist tags.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_artist_tag_delimiters(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.ArtistTagDelimiters);
		}

		/// <summary>
		/// The four album_version_supports getters read bracket-style flags one at a time: parens,
		/// brackets, braces, then angles.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_album_version_supports_parens(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.AlbumVersionSupportsParens);
		}

		public static global::Zendazo.Runtime.Value property_get_album_version_supports_brackets(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.AlbumVersionSupportsBrackets);
		}

		public static global::Zendazo.Runtime.Value property_get_album_version_supports_braces(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.AlbumVersionSupportsBraces);
		}

		/// <summary>
		/// Last of the bracket-style flags.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_album_version_supports_angles(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.AlbumVersionSupportsAngles);
		}

		/// <summary>
		/// The three album_version_extract_from getters each read an independent flag: version tag,
		/// paths and album title tag.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_album_version_extract_from_version_tag(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.AlbumVersionExtractFromVersionTag);
		}

		public static global::Zendazo.Runtime.Value property_get_album_version_extract_from_paths(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.AlbumVersionExtractFromPaths);
		}

		public static global::Zendazo.Runtime.Value property_get_album_version_extract_from_album_title_tag(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.AlbumVersionExtractFromAlbumTitleTag);
		}

		/// <summary>
		/// The album prefer-local getters follow. All but the main image read flags.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_album_prefer_local_title(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.AlbumPreferLocalTitle);
		}

		public static global::Zendazo.Runtime.Value property_get_album_prefer_local_release_date(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.AlbumPreferLocalReleaseDate);
		}

		public static global::Zendazo.Runtime.Value property_get_album_prefer_local_product_code(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.AlbumPreferLocalProductCode);
		}

		/// <summary>
		/// Reads the performed-by flag, which is separate from the performance-grouping flag read
		/// next.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_album_prefer_local_performed_by(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.AlbumPreferLocalPerformedBy);
		}

		public static global::Zendazo.Runtime.Value property_get_album_prefer_local_performance_grouping(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.AlbumPreferLocalPerformanceGrouping);
		}

		public static global::Zendazo.Runtime.Value property_get_album_prefer_local_original_release_date(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.AlbumPreferLocalOriginalReleaseDate);
		}

		/// <summary>
		/// Unlike its neighbours, AlbumPreferLocalMainImage is a string setting, so the value read
		/// here may be null.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_album_prefer_local_main_image(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.AlbumPreferLocalMainImage);
		}

		public static global::Zendazo.Runtime.Value property_get_album_prefer_local_labels(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.AlbumPreferLocalLabels);
		}

		public static global::Zendazo.Runtime.Value property_get_album_prefer_local_country(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.AlbumPreferLocalCountry);
		}

		/// <summary>
		/// Last getter. The setters below mirror this list in the same order.
		/// </summary>
		public static global::Zendazo.Runtime.Value property_get_album_prefer_local_catalog_number(global::Zendazo.Runtime.Binding @as, object by) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;

			return @as.MakeDynamic(by_.AlbumPreferLocalCatalogNumber);
		}

		/// <summary>
		/// A target of another type throws InvalidCastException at this first line, before
		/// CoerceValue is called.
		/// </summary>
		public static void property_set_use_metadata_genres(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// The (bool) cast unboxes, so a null from CoerceValue throws NullReferenceException
			// instead of clearing the flag.
			by_.UseMetadataGenres = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_use_local_genres(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Written independently of UseMetadataGenres, and never changes that flag.
			by_.UseLocalGenres = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_track_use_replaygain_tags(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Stores the use-ReplayGain flag. The prefer flag is written by the next setter.
			by_.TrackUseReplayGainTags = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_track_prefer_replaygain_tags(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Writes TrackPreferReplayGainTags under the same bool unboxing rule.
			by_.TrackPreferReplayGainTags = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_track_prefer_local_track_number(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Track-number preference, stored as a bool.
			by_.TrackPreferLocalTrackNumber = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_track_prefer_local_title(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// A boxed value of any type other than bool throws at this cast.
			by_.TrackPreferLocalTitle = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_track_prefer_local_production_credits(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Credit settings are coerced to string. The reference cast lets null through
			// unchanged, while a non-string object throws InvalidCastException.
			by_.TrackPreferLocalProductionCredits = (string)@as.CoerceValue(@do, typeof(string));
		}

		public static void property_set_track_prefer_local_performer_credits(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Performer credits follow the same string rule as the production credits.
			by_.TrackPreferLocalPerformerCredits = (string)@as.CoerceValue(@do, typeof(string));
		}

		public static void property_set_track_prefer_local_performance_start_date(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Back to bool, for the performance start-date preference.
			by_.TrackPreferLocalPerformanceStartDate = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_track_prefer_local_performance_location(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Location preference, stored as a bool.
			by_.TrackPreferLocalPerformanceLocation = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_track_prefer_local_performance_end_date(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Stored without comparing it to the start-date flag.
			by_.TrackPreferLocalPerformanceEndDate = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_track_prefer_local_media_number(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Media-number preference, stored as a bool.
			by_.TrackPreferLocalMediaNumber = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_track_prefer_local_main_performer_credits(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Main performer credits take a string, like the other credit setters.
			by_.TrackPreferLocalMainPerformerCredits = (string)@as.CoerceValue(@do, typeof(string));
		}

		public static void property_set_track_prefer_local_is_live(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Is-live preference, stored as a bool.
			by_.TrackPreferLocalIsLive = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_track_prefer_local_ensemble_credits(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Ensemble credits, stored as a string.
			by_.TrackPreferLocalEnsembleCredits = (string)@as.CoerceValue(@do, typeof(string));
		}

		public static void property_set_track_prefer_local_conductor_credits(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Conductor credits, stored as a string.
			by_.TrackPreferLocalConductorCredits = (string)@as.CoerceValue(@do, typeof(string));
		}

		public static void property_set_track_prefer_local_composer_credits(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Composer credits, stored as a string. This closes the track prefer-local group.
			by_.TrackPreferLocalComposerCredits = (string)@as.CoerceValue(@do, typeof(string));
		}

		public static void property_set_track_import_date_use_import_date_tag(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Import-date tag flag, stored as a bool and independent of the behavior text.
			by_.TrackImportDateUseImportDateTag = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_track_import_date_behavior(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Stores whatever text CoerceValue yields. No check against a fixed set of values
			// happens here.
			by_.TrackImportDateBehavior = (string)@as.CoerceValue(@do, typeof(string));
		}

		public static void property_set_genre_tag_delimiters(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Genre delimiters are stored exactly as given, and null passes through unchanged.
			by_.GenreTagDelimiters = (string)@as.CoerceValue(@do, typeof(string));
		}

		public static void property_set_artist_tag_delimiters(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Artist delimiters follow the same string rule as the genre delimiters.
			by_.ArtistTagDelimiters = (string)@as.CoerceValue(@do, typeof(string));
		}

		public static void property_set_album_version_supports_parens(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// First of the four bracket-style flags. Each one is written alone, so any
			// combination, including none, can be stored.
			by_.AlbumVersionSupportsParens = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_album_version_supports_brackets(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Brackets flag, stored as a bool.
			by_.AlbumVersionSupportsBrackets = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_album_version_supports_braces(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Braces flag, stored as a bool.
			by_.AlbumVersionSupportsBraces = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_album_version_supports_angles(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Last of the bracket-style flags.
			by_.AlbumVersionSupportsAngles = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_album_version_extract_from_version_tag(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Version-tag extraction flag. The three extraction sources are set independently.
			by_.AlbumVersionExtractFromVersionTag = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_album_version_extract_from_paths(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Path extraction flag, stored as a bool.
			by_.AlbumVersionExtractFromPaths = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_album_version_extract_from_album_title_tag(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Album-title-tag extraction flag, stored as a bool.
			by_.AlbumVersionExtractFromAlbumTitleTag = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_album_prefer_local_title(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// The album prefer-local setters start here. All of them unbox to bool except the main
			// image.
			by_.AlbumPreferLocalTitle = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_album_prefer_local_release_date(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// The release-date flag is kept separate from the original-release-date flag written
			// further down.
			by_.AlbumPreferLocalReleaseDate = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_album_prefer_local_product_code(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			by_.AlbumPreferLocalProductCode = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_album_prefer_local_performed_by(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Performed-by flag, stored as a bool.
			by_.AlbumPreferLocalPerformedBy = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_album_prefer_local_performance_grouping(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			by_.AlbumPreferLocalPerformanceGrouping = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_album_prefer_local_original_release_date(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Original release-date flag, stored as a bool.
			by_.AlbumPreferLocalOriginalReleaseDate = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_album_prefer_local_main_image(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Main image takes a string, so within the album group only this setter accepts null
			// without throwing.
			by_.AlbumPreferLocalMainImage = (string)@as.CoerceValue(@do, typeof(string));
		}

		public static void property_set_album_prefer_local_labels(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Labels flag, stored as a bool.
			by_.AlbumPreferLocalLabels = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_album_prefer_local_country(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			by_.AlbumPreferLocalCountry = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_album_prefer_local_catalog_number(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibrarySettingsInfo by_ = (LibrarySettingsInfo)by;
			// Final setter, a bool like the rest of the album group.
			by_.AlbumPreferLocalCatalogNumber = (bool)@as.CoerceValue(@do, typeof(bool));
		}
	}
}
