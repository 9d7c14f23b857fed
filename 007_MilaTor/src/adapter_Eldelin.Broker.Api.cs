/*
 * Exposes the properties of two broker API types to the Zendazo runtime through static accessor
 * functions that receive a Binding and the target object on every call. Each getter casts the
 * untyped object to its concrete type, reads one property and passes the value to the binding's
 * MakeDynamic to get a runtime Value. Each setter asks the binding's CoerceValue to convert an
 * incoming Value to the property's type, either bool? or string, then casts and assigns the
 * result. No state is kept between calls. The work-base adapter has getters only, plus a function
 * that uses reflection to find a static helper on a separate client-model type and returns it in a
 * one-element method array.
 */
using System;
using System.CodeDom;
using System.Reflection;
using Zendazo.Runtime;

/// <summary>
/// Each of the 38 getters below has a setter for the same property further down, in the same order.
/// Every method name is the property name in snake_case with a property_get_ or property_set_
/// prefix. To add a property, add both methods, keeping the name and the coercion type in step with
/// the property.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_LibrarySettingsEdit
{
  /// <summary>
  /// The binding is used only to wrap the result. If the object is not a LibrarySettingsEdit, the
  /// cast throws InvalidCastException. If it is null, the cast succeeds but reading the property
  /// throws NullReferenceException. Every getter in this class follows this pattern.
  /// </summary>
  public static Value property_get_use_metadata_genres(Binding @as, Object by)
  {
    // The property is read afresh on every call, and the class has no fields, so nothing is cached
    // between calls.
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).UseMetadataGenres);
  }

  public static Value property_get_use_local_genres(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).UseLocalGenres);
  }

  /// <summary>
  /// This getter and the next read two separate replay-gain properties. Each has its own setter
  /// further down, and both setters coerce to bool?.
  /// </summary>
  public static Value property_get_track_use_replaygain_tags(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackUseReplayGainTags);
  }

  public static Value property_get_track_prefer_replaygain_tags(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferReplayGainTags);
  }

  public static Value property_get_track_prefer_local_track_number(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalTrackNumber);
  }

  public static Value property_get_track_prefer_local_title(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalTitle);
  }

  /// <summary>
  /// Production credits is the first setting in this run whose setter coerces to string instead of
  /// bool?. The same holds for the performer, main performer, ensemble, conductor and composer
  /// credit settings.
  /// </summary>
  public static Value property_get_track_prefer_local_production_credits(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalProductionCredits);
  }

  public static Value property_get_track_prefer_local_performer_credits(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalPerformerCredits);
  }

  public static Value property_get_track_prefer_local_performance_start_date(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalPerformanceStartDate);
  }

  public static Value property_get_track_prefer_local_performance_location(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalPerformanceLocation);
  }

  public static Value property_get_track_prefer_local_performance_end_date(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalPerformanceEndDate);
  }

  public static Value property_get_track_prefer_local_media_number(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalMediaNumber);
  }

  public static Value property_get_track_prefer_local_main_performer_credits(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalMainPerformerCredits);
  }

  public static Value property_get_track_prefer_local_is_live(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalIsLive);
  }

  public static Value property_get_track_prefer_local_ensemble_credits(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalEnsembleCredits);
  }

  public static Value property_get_track_prefer_local_conductor_credits(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalConductorCredits);
  }

  public static Value property_get_track_prefer_local_composer_credits(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalComposerCredits);
  }

  /// <summary>
  /// This flag and the behaviour setting read by the next getter are separate properties. The
  /// flag's setter coerces to bool? and the behaviour's setter coerces to string.
  /// </summary>
  public static Value property_get_track_import_date_use_import_date_tag(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackImportDateUseImportDateTag);
  }

  public static Value property_get_track_import_date_behavior(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackImportDateBehavior);
  }

  /// <summary>
  /// Both delimiter settings are handed to MakeDynamic whole. Nothing here splits them into
  /// individual delimiters.
  /// </summary>
  public static Value property_get_genre_tag_delimiters(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).GenreTagDelimiters);
  }

  public static Value property_get_artist_tag_delimiters(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).ArtistTagDelimiters);
  }

  /// <summary>
  /// The four bracket-style flags and the three extract-from flags after them are each read on
  /// their own. Nothing here keeps them consistent with one another.
  /// </summary>
  public static Value property_get_album_version_supports_parens(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumVersionSupportsParens);
  }

  public static Value property_get_album_version_supports_brackets(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumVersionSupportsBrackets);
  }

  public static Value property_get_album_version_supports_braces(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumVersionSupportsBraces);
  }

  public static Value property_get_album_version_supports_angles(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumVersionSupportsAngles);
  }

  public static Value property_get_album_version_extract_from_version_tag(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumVersionExtractFromVersionTag);
  }

  public static Value property_get_album_version_extract_from_paths(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumVersionExtractFromPaths);
  }

  public static Value property_get_album_version_extract_from_album_title_tag(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumVersionExtractFromAlbumTitleTag);
  }

  public static Value property_get_album_prefer_local_title(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumPreferLocalTitle);
  }

  public static Value property_get_album_prefer_local_release_date(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumPreferLocalReleaseDate);
  }

  public static Value property_get_album_prefer_local_product_code(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumPreferLocalProductCode);
  }

  public static Value property_get_album_prefer_local_performed_by(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumPreferLocalPerformedBy);
  }

  public static Value property_get_album_prefer_local_performance_grouping(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumPreferLocalPerformanceGrouping);
  }

  public static Value property_get_album_prefer_local_original_release_date(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumPreferLocalOriginalReleaseDate);
  }

  /// <summary>
  /// Main image is the only album prefer-local setting whose setter coerces to string. The others
  /// in this group use bool?.
  /// </summary>
  public static Value property_get_album_prefer_local_main_image(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumPreferLocalMainImage);
  }

  public static Value property_get_album_prefer_local_labels(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumPreferLocalLabels);
  }

  public static Value property_get_album_prefer_local_country(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumPreferLocalCountry);
  }

  public static Value property_get_album_prefer_local_catalog_number(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumPreferLocalCatalogNumber);
  }

  /// <summary>
  /// The cast of the object on the left is evaluated before CoerceValue runs, so an object of the
  /// wrong type throws InvalidCastException before any coercion. A null object passes the cast, so
  /// CoerceValue still runs before the setter call throws NullReferenceException. The result is
  /// then cast to bool?. A null result stores null, a boxed bool stores that bool, and any other
  /// type throws InvalidCastException, leaving the property unchanged. Every setter here works this
  /// way.
  /// </summary>
  public static void property_set_use_metadata_genres(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).UseMetadataGenres = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_use_local_genres(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).UseLocalGenres = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_track_use_replaygain_tags(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackUseReplayGainTags = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_track_prefer_replaygain_tags(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferReplayGainTags = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_track_prefer_local_track_number(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalTrackNumber = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_track_prefer_local_title(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalTitle = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  /// <summary>
  /// For string targets, a null coercion result stores null and a non-string result throws
  /// InvalidCastException. The type passed to CoerceValue and the cast must change together with
  /// the property's type.
  /// </summary>
  public static void property_set_track_prefer_local_production_credits(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalProductionCredits = (string)@as.CoerceValue(@do, typeof(string));
  }

  public static void property_set_track_prefer_local_performer_credits(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalPerformerCredits = (string)@as.CoerceValue(@do, typeof(string));
  }

  public static void property_set_track_prefer_local_performance_start_date(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalPerformanceStartDate = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_track_prefer_local_performance_location(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalPerformanceLocation = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_track_prefer_local_performance_end_date(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalPerformanceEndDate = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_track_prefer_local_media_number(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalMediaNumber = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_track_prefer_local_main_performer_credits(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalMainPerformerCredits = (string)@as.CoerceValue(@do, typeof(string));
  }

  /// <summary>
  /// Is-live sits among string-typed credit settings but coerces to bool?, so copying a
  /// neighbouring setter as a template needs the type changed.
  /// </summary>
  public static void property_set_track_prefer_local_is_live(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalIsLive = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_track_prefer_local_ensemble_credits(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalEnsembleCredits = (string)@as.CoerceValue(@do, typeof(string));
  }

  public static void property_set_track_prefer_local_conductor_credits(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalConductorCredits = (string)@as.CoerceValue(@do, typeof(string));
  }

  public static void property_set_track_prefer_local_composer_credits(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackPreferLocalComposerCredits = (string)@as.CoerceValue(@do, typeof(string));
  }

  /// <summary>
  /// This flag and the behaviour setting below are set independently. Assigning one leaves the
  /// other as it was.
  /// </summary>
  public static void property_set_track_import_date_use_import_date_tag(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackImportDateUseImportDateTag = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  /// <summary>
  /// Any string the coercion yields is stored as is, including null. No check against a set of
  /// allowed behaviour values happens here.
  /// </summary>
  public static void property_set_track_import_date_behavior(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).TrackImportDateBehavior = (string)@as.CoerceValue(@do, typeof(string));
  }

  /// <summary>
  /// The delimiter string is stored whole, with no splitting or validation, and the same holds for
  /// the artist delimiters below.
  /// </summary>
  public static void property_set_genre_tag_delimiters(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).GenreTagDelimiters = (string)@as.CoerceValue(@do, typeof(string));
  }

  public static void property_set_artist_tag_delimiters(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).ArtistTagDelimiters = (string)@as.CoerceValue(@do, typeof(string));
  }

  /// <summary>
  /// Each bracket-style flag has its own setter. A caller changing which styles are supported must
  /// set every flag it wants altered, because setting one leaves the other three untouched.
  /// </summary>
  public static void property_set_album_version_supports_parens(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumVersionSupportsParens = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_album_version_supports_brackets(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumVersionSupportsBrackets = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_album_version_supports_braces(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumVersionSupportsBraces = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_album_version_supports_angles(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumVersionSupportsAngles = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_album_version_extract_from_version_tag(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumVersionExtractFromVersionTag = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_album_version_extract_from_paths(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumVersionExtractFromPaths = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_album_version_extract_from_album_title_tag(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumVersionExtractFromAlbumTitleTag = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_album_prefer_local_title(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumPreferLocalTitle = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_album_prefer_local_release_date(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumPreferLocalReleaseDate = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_album_prefer_local_product_code(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumPreferLocalProductCode = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_album_prefer_local_performed_by(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumPreferLocalPerformedBy = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_album_prefer_local_performance_grouping(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumPreferLocalPerformanceGrouping = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_album_prefer_local_original_release_date(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumPreferLocalOriginalReleaseDate = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  /// <summary>
  /// Unlike the bool? album flags around it, this setting is coerced to string, so a boolean Value
  /// here depends on what CoerceValue does with a string target.
  /// </summary>
  public static void property_set_album_prefer_local_main_image(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumPreferLocalMainImage = (string)@as.CoerceValue(@do, typeof(string));
  }

  public static void property_set_album_prefer_local_labels(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumPreferLocalLabels = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_album_prefer_local_country(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumPreferLocalCountry = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

  public static void property_set_album_prefer_local_catalog_number(Binding @as, Object by, Value @do)
  {
    ((Eldelin.Broker.Api.LibrarySettingsEdit)by).AlbumPreferLocalCatalogNumber = (bool?)@as.CoerceValue(@do, typeof(bool?));
  }

}

/// <summary>
/// Adapts WorkBase with three getters and no setters, so WorkId, Source and Broker can only be read
/// through it. It also supplies the lookup for a bookmark-id method on a separate client-model
/// type.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_WorkBase
{
  /// <summary>
  /// The same cast rules apply as for the settings getters. Because this is a reference cast, an
  /// instance of any type derived from WorkBase also passes.
  /// </summary>
  public static Value property_get_work_id(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.WorkBase)by).WorkId);
  }

  public static Value property_get_source(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.WorkBase)by).Source);
  }

  public static Value property_get_broker(Binding @as, Object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.WorkBase)by).Broker);
  }

  /// <summary>
  /// Unlike the property accessors, this takes no binding or object and returns candidate methods
  /// instead of a value. The reflection lookup is repeated on every call because nothing is stored.
  /// </summary>
  public static MethodBase[] method_generate_bookmark_id()
  {
    // The array has one slot, matching the single signature looked up below.
    MethodBase[] result = new MethodBase[1];
    // The search covers public and non-public static methods whose parameters are exactly
    // (WorkBase, Action<String>), using the default binder. Instance methods and other overloads
    // with the same name are not matched. When nothing matches, GetMethod returns null and that
    // null goes into the slot.
    result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERWorkBase).GetMethod("method_generate_bookmark_id",
      BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.WorkBase), typeof(Action<String>) }, null);
    // Nothing here checks for null, so a failed lookup reaches the caller as an array holding one
    // null element.
    return result;
  }
}
