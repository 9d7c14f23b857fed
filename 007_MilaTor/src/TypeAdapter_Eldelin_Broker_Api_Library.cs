/*
 * Connects an Eldelin.Broker.Api.Library object to the Zendazo.Runtime binding layer through three
 * kinds of static entry points. Each property getter takes a Binding and an untyped object, casts
 * the object to Library, reads one value and returns the Value produced by the Binding's
 * MakeDynamic. Each method entry uses reflection on the static class brooexposure_BROKERLibrary to
 * find one method by name and exact parameter list, whose first parameter is always the Library,
 * and returns it in a one-element MethodBase array. The subscribe and unsubscribe pair attach and
 * detach the Binding's Handler1 method on the Library's Changed event, and removal only matches
 * when the same Binding instance is passed to both.
 */
using System;
using System.Collections.Generic;
using Zendazo.Runtime;
using System.Reflection;

using System.Reflection;
using Eldelin.Broker;
using Eldelin.Broker.Api;
using System.Collections.Generic;

    /// <summary>
    /// Has no fields, and every member is static, so each call works only on the arguments it
    /// receives and one adapter can serve any number of Library instances and Bindings.
    /// </summary>
    public static class TypeAdapter_Eldelin_Broker_Api_Library
    {
        // ---
        // Exposed Native Properties
        // These properties expose native properties.
        // ---
        public static Zendazo.Runtime.Value property_get_is_local(Zendazo.Runtime.Binding @as, object by)
        {
            // Unlike the other getters, this one does not read a Library member directly: it
            // passes the cast Library to the static property_get_is_local on
            // brooexposure_BROKERLibrary and wraps what that returns. If by is not a Library, the
            // cast throws InvalidCastException; a null by gets past the cast, and what happens
            // next depends on that method.
            return @as.MakeDynamic(Eldelin.Client.brooexposure_BROKERLibrary.property_get_is_local((Eldelin.Broker.Api.Library)by));
        }

        public static Zendazo.Runtime.Value property_get_work_count(Zendazo.Runtime.Binding @as, object by)
        {
            // The cast throws InvalidCastException when by holds some other type, and a null by
            // gets past the cast but makes the member read throw NullReferenceException. No getter
            // in this class checks for either case first.
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).WorkCount);
        }

        public static Zendazo.Runtime.Value property_get_tracks_with_lyrics(Zendazo.Runtime.Binding @as, object by)
        {
            // The value is read from the live object on every call and is never stored here, so
            // two calls can return different values if the Library changes between them.
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).TracksWithLyrics);
        }

        public static Zendazo.Runtime.Value property_get_tracks_with_extended_metadata(Zendazo.Runtime.Binding @as, object by)
        {
            // Works the same way as the getter above; only the member read differs, so adding a
            // new exposed property means copying this shape with the new member name.
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).TracksWithExtendedMetadata);
        }

        public static Zendazo.Runtime.Value property_get_tracks_in_database(Zendazo.Runtime.Binding @as, object by)
        {
            // Read independently of MaxTracksInDatabase further down; this adapter does not
            // compare the two or clamp one against the other.
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).TracksInDatabase);
        }

        public static Zendazo.Runtime.Value property_get_track_count(Zendazo.Runtime.Binding @as, object by)
        {
            // TrackCount and HiddenTrackCount are separate reads, and the adapter never adds or
            // subtracts them, so any relation between the two numbers comes from Library alone.
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).TrackCount);
        }

        public static Zendazo.Runtime.Value property_get_supports_virtual_history_query(Zendazo.Runtime.Binding @as, object by)
        {
            // Capability members such as this one and the Is...Supported getters below are exposed
            // the same way as counts. The method lookups further down never consult them, so
            // deciding whether a call is supported is left to the caller.
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).SupportsVirtualHistoryQuery);
        }

        public static Zendazo.Runtime.Value property_get_supports_set_main_image(Zendazo.Runtime.Binding @as, object by)
        {
            // Pairs with the method_set_main_image lookup near the end; that lookup succeeds or
            // fails by reflection alone, whatever this value is.
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).SupportsSetMainImage);
        }

        public static Zendazo.Runtime.Value property_get_performers_with_images(Zendazo.Runtime.Binding @as, object by)
        {
            // Like every getter here, it is called with the Binding first and the target object
            // second; the Binding supplies only MakeDynamic and is not otherwise inspected.
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).PerformersWithImages);
        }

        public static Zendazo.Runtime.Value property_get_performers_with_extended_metadata(Zendazo.Runtime.Binding @as, object by)
        {
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).PerformersWithExtendedMetadata);
        }

        public static Zendazo.Runtime.Value property_get_performers_with_biography(Zendazo.Runtime.Binding @as, object by)
        {
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).PerformersWithBiography);
        }

        public static Zendazo.Runtime.Value property_get_performer_count(Zendazo.Runtime.Binding @as, object by)
        {
            // Separate from MainPerformerCount below; this class treats the two as unrelated
            // members and reads each on its own.
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).PerformerCount);
        }

        public static Zendazo.Runtime.Value property_get_performance_count(Zendazo.Runtime.Binding @as, object by)
        {
            // MakeDynamic receives whatever type the Library member has, and this adapter does no
            // conversion of its own before wrapping.
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).PerformanceCount);
        }

        public static Zendazo.Runtime.Value property_get_max_tracks_in_database(Zendazo.Runtime.Binding @as, object by)
        {
            // Read on its own; this adapter never compares it with TracksInDatabase, so a Library
            // reporting more tracks than this maximum is passed through unchanged.
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).MaxTracksInDatabase);
        }

        public static Zendazo.Runtime.Value property_get_main_performers_with_images(Zendazo.Runtime.Binding @as, object by)
        {
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).MainPerformersWithImages);
        }

        public static Zendazo.Runtime.Value property_get_main_performers_with_extended_metadata(Zendazo.Runtime.Binding @as, object by)
        {
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).MainPerformersWithExtendedMetadata);
        }

        public static Zendazo.Runtime.Value property_get_main_performers_with_biography(Zendazo.Runtime.Binding @as, object by)
        {
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).MainPerformersWithBiography);
        }

        public static Zendazo.Runtime.Value property_get_main_performer_count_including_hidden(Zendazo.Runtime.Binding @as, object by)
        {
            // Reads the count that includes hidden entries. MainPerformerCount below is a separate
            // member, and no arithmetic here connects the two.
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).MainPerformerCountIncludingHidden);
        }

        public static Zendazo.Runtime.Value property_get_main_performer_count(Zendazo.Runtime.Binding @as, object by)
        {
            // Gives the count that excludes hidden entries, per its name; for example, the adapter
            // would return 40 here and 45 above if Library reported those values, without checking
            // that the first is not larger.
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).MainPerformerCount);
        }

        public static Zendazo.Runtime.Value property_get_is_work_mapping_supported(Zendazo.Runtime.Binding @as, object by)
        {
            // Gates nothing in this class: method_merge_works and method_remove_work_mappings are
            // resolved by reflection whatever this flag returns.
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).IsWorkMappingSupported);
        }

        public static Zendazo.Runtime.Value property_get_is_skipped_files_supported(Zendazo.Runtime.Binding @as, object by)
        {
            // Exposed only as a value; method_get_skipped_files is looked up regardless of this
            // flag.
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).IsSkippedFilesSupported);
        }

        public static Zendazo.Runtime.Value property_get_is_settings_supported(Zendazo.Runtime.Binding @as, object by)
        {
            // The settings lookups (method_new_settings_edit, method_edit_settings,
            // method_get_settings_info) do not read this flag.
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).IsSettingsSupported);
        }

        public static Zendazo.Runtime.Value property_get_is_performer_mapping_supported(Zendazo.Runtime.Binding @as, object by)
        {
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).IsPerformerMappingSupported);
        }

        public static Zendazo.Runtime.Value property_get_is_genre_mapping_supported(Zendazo.Runtime.Binding @as, object by)
        {
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).IsGenreMappingSupported);
        }

        public static Zendazo.Runtime.Value property_get_hidden_work_count(Zendazo.Runtime.Binding @as, object by)
        {
            // One of three hidden counts (works, tracks, albums), each read from its own Library
            // member with no totals formed here.
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).HiddenWorkCount);
        }

        public static Zendazo.Runtime.Value property_get_hidden_track_count(Zendazo.Runtime.Binding @as, object by)
        {
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).HiddenTrackCount);
        }

        public static Zendazo.Runtime.Value property_get_hidden_album_count(Zendazo.Runtime.Binding @as, object by)
        {
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).HiddenAlbumCount);
        }

        public static Zendazo.Runtime.Value property_get_first_run(Zendazo.Runtime.Binding @as, object by)
        {
            // Read like the other flags; nothing in this adapter resets or changes it after
            // reading.
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).FirstRun);
        }

        public static Zendazo.Runtime.Value property_get_duplicate_album_count(Zendazo.Runtime.Binding @as, object by)
        {
            // Passed through as Library reports it; the adapter does not derive it from AlbumCount
            // or any other member.
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).DuplicateAlbumCount);
        }

        public static Zendazo.Runtime.Value property_get_credit_count(Zendazo.Runtime.Binding @as, object by)
        {
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).CreditCount);
        }

        public static Zendazo.Runtime.Value property_get_composer_count(Zendazo.Runtime.Binding @as, object by)
        {
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).ComposerCount);
        }

        public static Zendazo.Runtime.Value property_get_classical_composer_count(Zendazo.Runtime.Binding @as, object by)
        {
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).ClassicalComposerCount);
        }

        public static Zendazo.Runtime.Value property_get_broker(Zendazo.Runtime.Binding @as, object by)
        {
            // Returns the Library's Broker member through MakeDynamic in the same way as the
            // counts and flags; no conversion for specific types is done here.
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).Broker);
        }

        public static Zendazo.Runtime.Value property_get_albums_with_review(Zendazo.Runtime.Binding @as, object by)
        {
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).AlbumsWithReview);
        }

        public static Zendazo.Runtime.Value property_get_albums_with_extended_metadata(Zendazo.Runtime.Binding @as, object by)
        {
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).AlbumsWithExtendedMetadata);
        }

        public static Zendazo.Runtime.Value property_get_albums_with_covers(Zendazo.Runtime.Binding @as, object by)
        {
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).AlbumsWithCovers);
        }

        public static Zendazo.Runtime.Value property_get_album_count(Zendazo.Runtime.Binding @as, object by)
        {
            // This is the last property getter. Every getter above follows the same cast, read and
            // wrap pattern, except property_get_is_local, which reads through
            // brooexposure_BROKERLibrary.
            return @as.MakeDynamic(((Eldelin.Broker.Api.Library)by).AlbumCount);
        }

        // ---
        // Exposed Native Methods
        // These methods expose native method calls.
        // ---
        public static MethodBase[] method_get_skipped_files()
        {
            // A new array is built on each call, and its single slot is the only candidate
            // returned, so the binding layer sees exactly one overload for this name.
            MethodBase[] result = new MethodBase[1];
            // Searches public and non-public static members of brooexposure_BROKERLibrary for
            // method_get_skipped_files with exactly four parameters in order: Library, string,
            // string, Action<string, SkippedFiles>. If nothing matches, GetMethod returns null and
            // that null is stored in the slot without raising an error here.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_get_skipped_files", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(string), typeof(string), typeof(Action<string, Eldelin.Client.SkippedFiles>) }, null);
            // The reflection lookup runs again on every call, and its result is not stored
            // anywhere in this class.
            return result;
        }

        public static MethodBase[] method_search_autocomplete()
        {
            MethodBase[] result = new MethodBase[1];
            // Matches three parameters: Library, AutoCompleteParameters and an Action<string,
            // IList<string>> callback. GetMethod matches on name and parameter types only, never
            // on return type, so the helper's return value plays no part in the match.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_search_autocomplete", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(Eldelin.Broker.Api.AutoCompleteParameters), typeof(Action<string, IList<string>>) }, null);
            return result;
        }

        public static MethodBase[] method_new_autocomplete_parameters()
        {
            MethodBase[] result = new MethodBase[1];
            // The type list holds only the Library, so only a static overload with exactly one
            // Library parameter matches. A helper with any extra parameter would not be found,
            // because the whole list is compared.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_new_autocomplete_parameters", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library) }, null);
            return result;
        }

        public static MethodBase[] method_new_library_maintenance()
        {
            MethodBase[] result = new MethodBase[1];
            // Takes the Library alone, like the other method_new_ lookups. Its result type is not
            // checked, so whether it produces the LibraryMaintenance that the next lookup expects
            // is not verified here.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_new_library_maintenance", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library) }, null);
            return result;
        }

        public static MethodBase[] method_perform_maintenance()
        {
            MethodBase[] result = new MethodBase[1];
            // Matches Library, a LibraryMaintenance and an Action<string>; the callback receives
            // only a string, unlike the two-argument callbacks used by the get_ lookups.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_perform_maintenance", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(Eldelin.Broker.Api.LibraryMaintenance), typeof(Action<string>) }, null);
            return result;
        }

        public static MethodBase[] method_get_maintenance_info()
        {
            MethodBase[] result = new MethodBase[1];
            // The callback type is Action<string, LibraryMaintenanceInfo>. A helper declared with
            // a differently ordered or differently typed Action would not match, because generic
            // delegate types must be identical.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_get_maintenance_info", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(Action<string, Eldelin.Broker.Api.LibraryMaintenanceInfo>) }, null);
            return result;
        }

        public static MethodBase[] method_get_tracklites()
        {
            MethodBase[] result = new MethodBase[1];
            // Input and callback use IList<TrackBase> and IList<TrackLite> exactly, so a helper
            // declared with List<TrackBase> or IEnumerable<TrackBase> would not be found by this
            // lookup.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_get_tracklites", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.TrackBase>), typeof(Action<string, IList<Eldelin.Broker.Api.TrackLite>>) }, null);
            return result;
        }

        public static MethodBase[] method_get_tag()
        {
            MethodBase[] result = new MethodBase[1];
            // The second parameter is the Sooid type, referenced without a namespace prefix, so it
            // must resolve through one of the using directives above.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_get_tag", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(Sooid), typeof(Action<string, Eldelin.Broker.Api.Tag>) }, null);
            return result;
        }

        public static MethodBase[] method_set_tag_owner()
        {
            MethodBase[] result = new MethodBase[1];
            // The longest signature here, with five parameters: Library, TagBase, Profile, string
            // and Action<string>, in that order; swapping the Profile and string positions would
            // make the lookup return null.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_set_tag_owner", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(Eldelin.Broker.Api.TagBase), typeof(Eldelin.Broker.Api.Profile), typeof(string), typeof(Action<string>) }, null);
            return result;
        }

        public static MethodBase[] method_rename_tag()
        {
            MethodBase[] result = new MethodBase[1];
            // Matches Library, TagBase, string and Action<string>, which is the same shape as
            // method_set_tag_owner without the Profile parameter.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_rename_tag", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(Eldelin.Broker.Api.TagBase), typeof(string), typeof(Action<string>) }, null);
            return result;
        }

        public static MethodBase[] method_delete_tags()
        {
            MethodBase[] result = new MethodBase[1];
            // Takes the tags as IList<TagBase>, so one call covers any number of tags, including
            // an empty list, which is passed through as given.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_delete_tags", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.TagBase>), typeof(Action<string>) }, null);
            return result;
        }

        public static MethodBase[] method_get_genre()
        {
            MethodBase[] result = new MethodBase[1];
            // The GetGenreParameters argument is the type whose matching factory is
            // method_new_genre_parameters below; this lookup adds a string before the
            // Action<string, Genre> callback.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_get_genre", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(Eldelin.Broker.Api.GetGenreParameters), typeof(string), typeof(Action<string, Eldelin.Broker.Api.Genre>) }, null);
            return result;
        }

        public static MethodBase[] method_get_toplevel_genres()
        {
            MethodBase[] result = new MethodBase[1];
            // Uses the same GetGenreParameters as method_get_genre but has no string parameter,
            // and its callback carries ToplevelGenres.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_get_toplevel_genres", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(Eldelin.Broker.Api.GetGenreParameters), typeof(Action<string, Eldelin.Broker.Api.ToplevelGenres>) }, null);
            return result;
        }

        public static MethodBase[] method_new_genre_parameters()
        {
            MethodBase[] result = new MethodBase[1];
            // Takes the Library only, like method_new_autocomplete_parameters; the
            // GetGenreParameters that method_get_genre and method_get_toplevel_genres expect is
            // not tied to this method here.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_new_genre_parameters", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library) }, null);
            return result;
        }

        public static MethodBase[] method_move_history()
        {
            MethodBase[] result = new MethodBase[1];
            // Has no callback parameter: the match is Library, IList<HistoryPlayBase>, Profile, so
            // any outcome has to come from the helper's return value.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_move_history", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.HistoryPlayBase>), typeof(Eldelin.Broker.Api.Profile) }, null);
            return result;
        }

        public static MethodBase[] method_delete_history()
        {
            MethodBase[] result = new MethodBase[1];
            // Two parameters only, Library and IList<HistoryPlayBase>, with no callback and no
            // Profile, unlike method_move_history above.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_delete_history", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.HistoryPlayBase>) }, null);
            return result;
        }

        public static MethodBase[] method_delete_commit()
        {
            MethodBase[] result = new MethodBase[1];
            // The callback is Action<IList<DeleteTrackResult>>, with no leading string, unlike
            // most callbacks in this class. Its input list is of DeleteTrackPreview, the element
            // type that method_delete_media_preview hands back.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_delete_commit", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.DeleteTrackPreview>), typeof(Action<IList<Eldelin.Broker.Api.DeleteTrackResult>>) }, null);
            return result;
        }

        public static MethodBase[] method_delete_media_preview()
        {
            MethodBase[] result = new MethodBase[1];
            // Takes IList<long> and calls back with IList<DeleteTrackPreview>, the same element
            // type that method_delete_commit accepts, so a preview list can be passed on to the
            // commit unchanged.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_delete_media_preview", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<long>), typeof(Action<IList<Eldelin.Broker.Api.DeleteTrackPreview>>) }, null);
            return result;
        }

        public static MethodBase[] method_revert_album_edits()
        {
            MethodBase[] result = new MethodBase[1];
            // Matches Library and IList<AlbumBase> with no callback; the three revert lookups
            // differ only in name and element type.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_revert_album_edits", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.AlbumBase>) }, null);
            return result;
        }

        public static MethodBase[] method_revert_performer_edits()
        {
            MethodBase[] result = new MethodBase[1];
            // Same two-parameter, no-callback shape as the album revert, with PerformerBase as the
            // element type.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_revert_performer_edits", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.PerformerBase>) }, null);
            return result;
        }

        public static MethodBase[] method_revert_track_edits()
        {
            MethodBase[] result = new MethodBase[1];
            // Same shape again, with TrackBase as the element type; a helper declared with a
            // callback would not match these type lists.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_revert_track_edits", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.TrackBase>) }, null);
            return result;
        }

        public static MethodBase[] method_unfavorite_works()
        {
            MethodBase[] result = new MethodBase[1];
            // Has exactly the same parameter list as method_favorite_works, so only the name
            // string decides which of the pair is resolved.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_unfavorite_works", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.WorkBase>) }, null);
            return result;
        }

        public static MethodBase[] method_favorite_works()
        {
            MethodBase[] result = new MethodBase[1];
            // Matches Library and IList<WorkBase> with no callback; the favorite and unfavorite
            // pairs for works, tracks, albums and performers all share this two-parameter shape.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_favorite_works", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.WorkBase>) }, null);
            return result;
        }

        public static MethodBase[] method_unfavorite_tracks()
        {
            MethodBase[] result = new MethodBase[1];
            // Differs from method_favorite_tracks below only in the name string.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_unfavorite_tracks", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.TrackBase>) }, null);
            return result;
        }

        public static MethodBase[] method_favorite_tracks()
        {
            MethodBase[] result = new MethodBase[1];
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_favorite_tracks", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.TrackBase>) }, null);
            return result;
        }

        public static MethodBase[] method_unfavorite_albums()
        {
            MethodBase[] result = new MethodBase[1];
            // Uses AlbumBase lists, the same element type the album revert, hide, rescan and
            // reanalyze lookups use.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_unfavorite_albums", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.AlbumBase>) }, null);
            return result;
        }

        public static MethodBase[] method_favorite_albums()
        {
            MethodBase[] result = new MethodBase[1];
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_favorite_albums", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.AlbumBase>) }, null);
            return result;
        }

        public static MethodBase[] method_unfavorite_performers()
        {
            MethodBase[] result = new MethodBase[1];
            // The element type is PerformerBase, matching method_merge_performers and
            // method_get_performer_lites further down.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_unfavorite_performers", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.PerformerBase>) }, null);
            return result;
        }

        public static MethodBase[] method_favorite_performers()
        {
            MethodBase[] result = new MethodBase[1];
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_favorite_performers", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.PerformerBase>) }, null);
            return result;
        }

        public static MethodBase[] method_unhide_tracks()
        {
            MethodBase[] result = new MethodBase[1];
            // Hide and unhide lookups, like the favorite ones, take no callback; unhide and hide
            // differ only by name.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_unhide_tracks", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.TrackBase>) }, null);
            return result;
        }

        public static MethodBase[] method_hide_tracks()
        {
            MethodBase[] result = new MethodBase[1];
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_hide_tracks", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.TrackBase>) }, null);
            return result;
        }

        public static MethodBase[] method_unhide_albums()
        {
            MethodBase[] result = new MethodBase[1];
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_unhide_albums", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.AlbumBase>) }, null);
            return result;
        }

        public static MethodBase[] method_hide_albums()
        {
            MethodBase[] result = new MethodBase[1];
            // Matches Library and IList<AlbumBase>; the lookup resolves the same way whatever
            // HiddenAlbumCount reports.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_hide_albums", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.AlbumBase>) }, null);
            return result;
        }

        public static MethodBase[] method_new_settings_edit()
        {
            MethodBase[] result = new MethodBase[1];
            // Takes the Library only. The LibrarySettingsEdit that method_edit_settings expects is
            // matched by type name alone, with no link to this helper's return type.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_new_settings_edit", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library) }, null);
            return result;
        }

        public static MethodBase[] method_edit_settings()
        {
            MethodBase[] result = new MethodBase[1];
            // Matches Library, LibrarySettingsEdit and Action<string>, in that order.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_edit_settings", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(Eldelin.Broker.Api.LibrarySettingsEdit), typeof(Action<string>) }, null);
            return result;
        }

        public static MethodBase[] method_get_settings_info()
        {
            MethodBase[] result = new MethodBase[1];
            // The callback is Action<string, LibrarySettingsInfo>, the same two-argument pattern
            // as method_get_maintenance_info.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_get_settings_info", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(Action<string, Eldelin.Broker.Api.LibrarySettingsInfo>) }, null);
            return result;
        }

        public static MethodBase[] method_merge_works()
        {
            MethodBase[] result = new MethodBase[1];
            // Takes an IList<WorkBase> of works and a separate single WorkBase before the
            // Action<string>; swapping the list and single parameters would make the lookup return
            // null.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_merge_works", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.WorkBase>), typeof(Eldelin.Broker.Api.WorkBase), typeof(Action<string>) }, null);
            return result;
        }

        public static MethodBase[] method_remove_work_mappings()
        {
            MethodBase[] result = new MethodBase[1];
            // Takes IList<WorkMappingInfo>, a type distinct from WorkBase, followed by
            // Action<string>.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_remove_work_mappings", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.WorkMappingInfo>), typeof(Action<string>) }, null);
            return result;
        }

        public static MethodBase[] method_get_work_lites()
        {
            MethodBase[] result = new MethodBase[1];
            // The callback is Action<IList<WorkLite>> with no leading string, like
            // method_delete_commit and unlike method_get_tracklites.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_get_work_lites", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.WorkBase>), typeof(Action<IList<Eldelin.Broker.Api.WorkLite>>) }, null);
            return result;
        }

        public static MethodBase[] method_get_work_mapping_edit_info()
        {
            MethodBase[] result = new MethodBase[1];
            // Only the Library and an Action<string, WorkMappingEditInfo> callback; there is no
            // input list.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_get_work_mapping_edit_info", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(Action<string, Eldelin.Broker.Api.WorkMappingEditInfo>) }, null);
            return result;
        }

        public static MethodBase[] method_merge_performers()
        {
            MethodBase[] result = new MethodBase[1];
            // The same layout as method_merge_works: a list, then a single item of the same base
            // type, then Action<string>, with PerformerBase in place of WorkBase.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_merge_performers", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.PerformerBase>), typeof(Eldelin.Broker.Api.PerformerBase), typeof(Action<string>) }, null);
            return result;
        }

        public static MethodBase[] method_remove_performer_mappings()
        {
            MethodBase[] result = new MethodBase[1];
            // Mirrors method_remove_work_mappings, with PerformerMappingInfo as the element type.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_remove_performer_mappings", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.PerformerMappingInfo>), typeof(Action<string>) }, null);
            return result;
        }

        public static MethodBase[] method_get_performer_lites()
        {
            MethodBase[] result = new MethodBase[1];
            // Like method_get_work_lites, the callback has no string argument:
            // Action<IList<PerformerLite>>.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_get_performer_lites", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.PerformerBase>), typeof(Action<IList<Eldelin.Broker.Api.PerformerLite>>) }, null);
            return result;
        }

        public static MethodBase[] method_get_performer_mapping_edit_info()
        {
            MethodBase[] result = new MethodBase[1];
            // Library and Action<string, PerformerMappingEditInfo>, the same shape as the work and
            // genre mapping-edit lookups.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_get_performer_mapping_edit_info", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(Action<string, Eldelin.Broker.Api.PerformerMappingEditInfo>) }, null);
            return result;
        }

        public static MethodBase[] method_get_genre_mapping_edit_info()
        {
            MethodBase[] result = new MethodBase[1];
            // The only genre mapping lookup in this class; it has the same two-parameter shape as
            // the work and performer versions.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_get_genre_mapping_edit_info", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(Action<string, Eldelin.Broker.Api.GenreMappingEditInfo>) }, null);
            return result;
        }

        public static MethodBase[] method_rescan_tracks()
        {
            MethodBase[] result = new MethodBase[1];
            // The rescan, reanalyze and reidentify lookups all share the shape Library, list,
            // Action<string>; only the name and the list's element type (TrackBase or AlbumBase)
            // tell them apart.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_rescan_tracks", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.TrackBase>), typeof(Action<string>) }, null);
            return result;
        }

        public static MethodBase[] method_rescan_albums()
        {
            MethodBase[] result = new MethodBase[1];
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_rescan_albums", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.AlbumBase>), typeof(Action<string>) }, null);
            return result;
        }

        public static MethodBase[] method_reanalyze_tracks()
        {
            MethodBase[] result = new MethodBase[1];
            // Differs from method_rescan_tracks only in the name string.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_reanalyze_tracks", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.TrackBase>), typeof(Action<string>) }, null);
            return result;
        }

        public static MethodBase[] method_reanalyze_albums()
        {
            MethodBase[] result = new MethodBase[1];
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_reanalyze_albums", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.AlbumBase>), typeof(Action<string>) }, null);
            return result;
        }

        public static MethodBase[] method_reidentify_albums()
        {
            MethodBase[] result = new MethodBase[1];
            // Album version of reidentify; it comes before the track version here, and declaration
            // order has no effect on the lookups.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_reidentify_albums", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.AlbumBase>), typeof(Action<string>) }, null);
            return result;
        }

        public static MethodBase[] method_reidentify_tracks()
        {
            MethodBase[] result = new MethodBase[1];
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_reidentify_tracks", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(IList<Eldelin.Broker.Api.TrackBase>), typeof(Action<string>) }, null);
            return result;
        }

        public static MethodBase[] method_set_main_image()
        {
            MethodBase[] result = new MethodBase[1];
            // The last method lookup. It takes a single AlbumBase and a single AuxFileBase rather
            // than lists, then Action<string>.
            result[0] = typeof(Eldelin.Client.brooexposure_BROKERLibrary).GetMethod("method_set_main_image", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Library), typeof(Eldelin.Broker.Api.AlbumBase), typeof(Eldelin.Broker.Api.AuxFileBase), typeof(Action<string>) }, null);
            return result;
        }

        // ---
        // Exposed Native Events
        // These methods expose native bindable events by  adding./removing handlers directly to native Get./Set. methods.
        // ---
        public static void subscribe(Zendazo.Runtime.Binding @as, object by)
        {
            ((Eldelin.Broker.Api.Library)by).Changed += (Action<Eldelin.Broker.Api.Library>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.Library>), (Zendazo.Runtime.Binding)@as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(object) }, null));
        }

        /// <summary>
        /// Builds a new delegate over the same Binding instance and Handler1 method that subscribe
        /// used. Delegates with the same target and method compare equal, so -= removes one earlier
        /// subscription; a Binding subscribed twice needs two unsubscribes, and removing one that
        /// was never added leaves Changed unchanged. Handler1 is looked up with one object
        /// parameter, which CreateDelegate can bind to Action&lt;Library&gt; because Library
        /// converts to object. If no such Handler1 exists, the null MethodInfo makes CreateDelegate
        /// throw ArgumentNullException.
        /// </summary>
        public static void unsubscribe(Zendazo.Runtime.Binding @as, object by)
        {
            ((Eldelin.Broker.Api.Library)by).Changed -= (Action<Eldelin.Broker.Api.Library>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.Library>), (Zendazo.Runtime.Binding)@as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(object) }, null));
        }
    }
