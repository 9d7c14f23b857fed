/*
 * Adapts Tidal for a Binding in three ways: property getters read from the target and wrap the
 * result with MakeDynamic, method lookups return reflected MethodBase values in one-element
 * arrays, and subscribe/unsubscribe attach the binding's Handler1 to the Changed event. Four
 * getters go through static helpers on brooexposure_BROKERTidal, and five read Tidal properties
 * directly. Most lookups target static helpers that take the Tidal instance as their first
 * parameter, while sync and clear-login resolve parameterless instance methods on Tidal itself.
 * Every getter and event method casts target to Tidal, so a target of another type throws
 * InvalidCastException.
 */
namespace MilaTor {
    using System;
    using System.Reflection;
    using Zendazo.Runtime;

    /// <summary>
    /// Every member is static and keeps no state; the binding and target arrive as arguments, so
    /// one adapter serves any number of Tidal instances.
    /// </summary>
    public static class TypeAdapter_Eldelin_Broker_Api_Tidal {

        /// <summary>
        /// The value comes from a static helper rather than a Tidal member, so whatever the helper
        /// computes from the target is what the binding sees; MakeDynamic then wraps it.
        /// </summary>
        public static Value property_get_trial_days_left(Binding binding, object target) {
            return binding.MakeDynamic(Eldelin.Client.brooexposure_BROKERTidal.property_get_trial_days_left(((Eldelin.Broker.Api.Tidal)(target))));
        }

        /// <summary>
        /// Reads through the helper like the other trial and status getters, so how the flag is
        /// derived is decided in that helper, not here.
        /// </summary>
        public static Value property_get_is_trial(Binding binding, object target) {
            return binding.MakeDynamic(Eldelin.Client.brooexposure_BROKERTidal.property_get_is_trial(((Eldelin.Broker.Api.Tidal)(target))));
        }

        /// <summary>
        /// Error state is read only through the helper; the adapter adds no check of its own, and a
        /// wrong target type fails at the cast.
        /// </summary>
        public static Value property_get_has_error(Binding binding, object target) {
            return binding.MakeDynamic(Eldelin.Client.brooexposure_BROKERTidal.property_get_has_error(((Eldelin.Broker.Api.Tidal)(target))));
        }

        /// <summary>
        /// The helper's result goes straight to MakeDynamic with no conversion here, so the bound
        /// value has whatever type the helper returns.
        /// </summary>
        public static Value property_get_is_logged_in(Binding binding, object target) {
            return binding.MakeDynamic(Eldelin.Client.brooexposure_BROKERTidal.property_get_is_logged_in(((Eldelin.Broker.Api.Tidal)(target))));
        }

        /// <summary>
        /// Reads the Username property directly, with no helper in between, and hands MakeDynamic
        /// whatever the property returns.
        /// </summary>
        public static Value property_get_username(Binding binding, object target) {
            return binding.MakeDynamic(((Eldelin.Broker.Api.Tidal)(target)).Username);
        }

        /// <summary>
        /// This is one of three capability getters that read Tidal properties directly; each read
        /// happens on every call, so the binding sees the current value rather than a snapshot.
        /// </summary>
        public static Value property_get_supports_masters(Binding binding, object target) {
            return binding.MakeDynamic(((Eldelin.Broker.Api.Tidal)(target)).SupportsMasters);
        }

        /// <summary>
        /// This is a direct property read like SupportsMasters, so renaming the property on Tidal
        /// breaks this line at compile time, unlike the string-named reflection lookups below.
        /// </summary>
        public static Value property_get_supports_genre_browsing(Binding binding, object target) {
            return binding.MakeDynamic(((Eldelin.Broker.Api.Tidal)(target)).SupportsGenreBrowsing);
        }

        /// <summary>
        /// The same direct read with no caching, so repeated reads call the property getter each
        /// time.
        /// </summary>
        public static Value property_get_supports_discovery(Binding binding, object target) {
            return binding.MakeDynamic(((Eldelin.Broker.Api.Tidal)(target)).SupportsDiscovery);
        }

        /// <summary>
        /// LoginStatus is read directly rather than through the helper used for the logged-in flag,
        /// so the two values come from different code paths.
        /// </summary>
        public static Value property_get_login_status(Binding binding, object target) {
            return binding.MakeDynamic(((Eldelin.Broker.Api.Tidal)(target)).LoginStatus);
        }

        /// <summary>
        /// Resolves the import helper by its exact signature (Tidal, IList&lt;String&gt;,
        /// Action&lt;String&gt;); its callback takes only a string, unlike the fetch lookups whose
        /// callbacks also carry a result.
        /// </summary>
        public static MethodBase[] method_import_collections() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_import_collections", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(System.Collections.Generic.IList<System.String>), typeof(global::System.Action<System.String>)}, null);
            return @return;
        }

        /// <summary>
        /// The callback's second type argument is IList&lt;TidalCollection&gt;, and GetMethod
        /// compares constructed generic types exactly, so a helper declared with any other
        /// collection type yields a null element.
        /// </summary>
        public static MethodBase[] method_get_collections() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_collections", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(global::System.Action<System.String, System.Collections.Generic.IList<Eldelin.Broker.Api.TidalCollection>>)}, null);
            return @return;
        }

        /// <summary>
        /// The paged fetches share the shape (Tidal, Int32, Int32, callback); only the name string
        /// and the PartialList element type tell them apart, for example TrackLite here against
        /// AlbumLite in method_get_discovery_albums.
        /// </summary>
        public static MethodBase[] method_get_discovery_tracks() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_discovery_tracks", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(System.Int32), typeof(System.Int32), typeof(global::System.Action<System.String, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.TrackLite>>)}, null);
            return @return;
        }

        /// <summary>
        /// The parameter list is identical to the masters, rising, top, recommended and new album
        /// lookups, so only the name string selects the method; a typo there shows up as a null
        /// element, not a compile error.
        /// </summary>
        public static MethodBase[] method_get_discovery_albums() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_discovery_albums", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(System.Int32), typeof(System.Int32), typeof(global::System.Action<System.String, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.AlbumLite>>)}, null);
            return @return;
        }

        /// <summary>
        /// Masters albums use the same AlbumLite page callback, and the two Int32 values are
        /// matched by position, so their order in the helper must match this array.
        /// </summary>
        public static MethodBase[] method_get_masters_albums() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_masters_albums", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(System.Int32), typeof(System.Int32), typeof(global::System.Action<System.String, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.AlbumLite>>)}, null);
            return @return;
        }

        /// <summary>
        /// The array always has length 1, even when the lookup fails, so callers must test the
        /// element itself for null rather than the array length.
        /// </summary>
        public static MethodBase[] method_get_rising_tracks() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_rising_tracks", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(System.Int32), typeof(System.Int32), typeof(global::System.Action<System.String, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.TrackLite>>)}, null);
            return @return;
        }

        /// <summary>
        /// Static public and non-public members are both searched, so the helper is found whatever
        /// its accessibility, while instance methods are excluded by the flags.
        /// </summary>
        public static MethodBase[] method_get_rising_albums() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_rising_albums", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(System.Int32), typeof(System.Int32), typeof(global::System.Action<System.String, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.AlbumLite>>)}, null);
            return @return;
        }

        /// <summary>
        /// This is the track form of the top list; the element type in PartialList&lt;TrackLite&gt;
        /// must match, because a helper with an AlbumLite page callback would not be picked.
        /// </summary>
        public static MethodBase[] method_get_top_tracks() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_top_tracks", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(System.Int32), typeof(System.Int32), typeof(global::System.Action<System.String, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.TrackLite>>)}, null);
            return @return;
        }

        /// <summary>
        /// Each call performs a fresh reflection lookup and allocates a new array; nothing is kept
        /// between calls.
        /// </summary>
        public static MethodBase[] method_get_top_albums() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_top_albums", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(System.Int32), typeof(System.Int32), typeof(global::System.Action<System.String, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.AlbumLite>>)}, null);
            return @return;
        }

        /// <summary>
        /// Recommended tracks follow the paged track shape, so the name, not the parameter list,
        /// separates this lookup from the rising, top, new and favorite track lookups.
        /// </summary>
        public static MethodBase[] method_get_recommended_tracks() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_recommended_tracks", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(System.Int32), typeof(System.Int32), typeof(global::System.Action<System.String, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.TrackLite>>)}, null);
            return @return;
        }

        /// <summary>
        /// This is the album counterpart of method_get_recommended_tracks and differs only in the
        /// AlbumLite callback type.
        /// </summary>
        public static MethodBase[] method_get_recommended_albums() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_recommended_albums", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(System.Int32), typeof(System.Int32), typeof(global::System.Action<System.String, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.AlbumLite>>)}, null);
            return @return;
        }

        /// <summary>
        /// Because the type array is exact, a method of the same name with other parameter types is
        /// ignored, and only this four-parameter form is returned.
        /// </summary>
        public static MethodBase[] method_get_new_tracks() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_new_tracks", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(System.Int32), typeof(System.Int32), typeof(global::System.Action<System.String, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.TrackLite>>)}, null);
            return @return;
        }

        /// <summary>
        /// This paged new-album lookup uses the same Int32, Int32 order as the other album lists.
        /// </summary>
        public static MethodBase[] method_get_new_albums() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_new_albums", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(System.Int32), typeof(System.Int32), typeof(global::System.Action<System.String, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.AlbumLite>>)}, null);
            return @return;
        }

        /// <summary>
        /// Genre lookups put a TidalGenre before the two Int32 values, making five parameters;
        /// removing it from the array would match a different signature or none.
        /// </summary>
        public static MethodBase[] method_get_genre_tracks() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_genre_tracks", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(Eldelin.Broker.Api.TidalGenre), typeof(System.Int32), typeof(System.Int32), typeof(global::System.Action<System.String, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.TrackLite>>)}, null);
            return @return;
        }

        /// <summary>
        /// This is the album form of the genre lookup; the TidalGenre must stay the second entry,
        /// because parameter matching is positional.
        /// </summary>
        public static MethodBase[] method_get_genre_albums() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_genre_albums", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(Eldelin.Broker.Api.TidalGenre), typeof(System.Int32), typeof(System.Int32), typeof(global::System.Action<System.String, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.AlbumLite>>)}, null);
            return @return;
        }

        /// <summary>
        /// Genre playlists use a PartialList&lt;Playlist&gt; callback, the third page type after
        /// tracks and albums.
        /// </summary>
        public static MethodBase[] method_get_genre_playlists() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_genre_playlists", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(Eldelin.Broker.Api.TidalGenre), typeof(System.Int32), typeof(System.Int32), typeof(global::System.Action<System.String, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.Playlist>>)}, null);
            return @return;
        }

        /// <summary>
        /// Genres arrive as a QuameRio.ListDataSource&lt;TidalGenre&gt; rather than a PartialList
        /// page, and the signature takes no Int32 arguments, so it has no paging.
        /// </summary>
        public static MethodBase[] method_get_genres() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_genres", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(global::System.Action<System.String, QuameRio.ListDataSource<Eldelin.Broker.Api.TidalGenre>>)}, null);
            return @return;
        }

        /// <summary>
        /// Mood playlists mirror the genre playlist signature with TidalMood in place of
        /// TidalGenre; TidalMood is also the element type of the list passed to method_get_moods'
        /// callback.
        /// </summary>
        public static MethodBase[] method_get_mood_playlists() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_mood_playlists", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(Eldelin.Broker.Api.TidalMood), typeof(System.Int32), typeof(System.Int32), typeof(global::System.Action<System.String, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.Playlist>>)}, null);
            return @return;
        }

        /// <summary>
        /// Like method_get_genres, this uses a ListDataSource callback and takes no paging
        /// arguments.
        /// </summary>
        public static MethodBase[] method_get_moods() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_moods", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(global::System.Action<System.String, QuameRio.ListDataSource<Eldelin.Broker.Api.TidalMood>>)}, null);
            return @return;
        }

        /// <summary>
        /// This is an unfiltered paged playlist lookup: the Tidal target, two Int32 values and a
        /// Playlist page callback.
        /// </summary>
        public static MethodBase[] method_get_masters_playlists() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_masters_playlists", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(System.Int32), typeof(System.Int32), typeof(global::System.Action<System.String, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.Playlist>>)}, null);
            return @return;
        }

        /// <summary>
        /// Exclusive playlists have the same four-parameter shape as the masters, recommended and
        /// new playlist lookups.
        /// </summary>
        public static MethodBase[] method_get_exclusive_playlists() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_exclusive_playlists", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(System.Int32), typeof(System.Int32), typeof(global::System.Action<System.String, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.Playlist>>)}, null);
            return @return;
        }

        /// <summary>
        /// It shares its parameter types with the other playlist pages, so only the name string
        /// differs.
        /// </summary>
        public static MethodBase[] method_get_recommended_playlists() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_recommended_playlists", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(System.Int32), typeof(System.Int32), typeof(global::System.Action<System.String, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.Playlist>>)}, null);
            return @return;
        }

        public static MethodBase[] method_get_new_playlists() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_new_playlists", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(System.Int32), typeof(System.Int32), typeof(global::System.Action<System.String, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.Playlist>>)}, null);
            return @return;
        }

        /// <summary>
        /// The favorite lookups keep the paged shape, and the track form uses TrackLite.
        /// </summary>
        public static MethodBase[] method_get_favorite_tracks() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_favorite_tracks", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(System.Int32), typeof(System.Int32), typeof(global::System.Action<System.String, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.TrackLite>>)}, null);
            return @return;
        }

        public static MethodBase[] method_get_favorite_albums() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_favorite_albums", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(System.Int32), typeof(System.Int32), typeof(global::System.Action<System.String, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.AlbumLite>>)}, null);
            return @return;
        }

        /// <summary>
        /// Favorite artists are the only paged result typed PerformerLite.
        /// </summary>
        public static MethodBase[] method_get_favorite_artists() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_get_favorite_artists", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(System.Int32), typeof(System.Int32), typeof(global::System.Action<System.String, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.PerformerLite>>)}, null);
            return @return;
        }

        /// <summary>
        /// The Boolean sits between the target and a string-only callback, so a helper declared
        /// with the callback first would not match.
        /// </summary>
        public static MethodBase[] method_set_disabled() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_set_disabled", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(System.Boolean), typeof(global::System.Action<System.String>)}, null);
            return @return;
        }

        /// <summary>
        /// Retrying takes nothing besides the target and a string callback.
        /// </summary>
        public static MethodBase[] method_retry_login() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_retry_login", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(global::System.Action<System.String>)}, null);
            return @return;
        }

        /// <summary>
        /// Two String parameters come before the callback, and GetMethod cannot tell them apart by
        /// type, so their order and meaning are fixed only by the helper.
        /// </summary>
        public static MethodBase[] method_login() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERTidal).GetMethod("method_login", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Tidal), typeof(System.String), typeof(System.String), typeof(global::System.Action<System.String>)}, null);
            return @return;
        }

        /// <summary>
        /// Unlike the helper lookups, this resolves an instance method on Tidal itself:
        /// BindingFlags.Instance with an empty type array selects only a parameterless SyncLibrary,
        /// so the caller must invoke it with a Tidal as the target object.
        /// </summary>
        public static MethodBase[] method_sync_library() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Broker.Api.Tidal).GetMethod("SyncLibrary", BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic, null, new Type[] {}, null);
            return @return;
        }

        /// <summary>
        /// This is the same instance lookup as SyncLibrary, for the parameterless ClearLogin.
        /// </summary>
        public static MethodBase[] method_clear_login() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Broker.Api.Tidal).GetMethod("ClearLogin", BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic, null, new Type[] {}, null);
            return @return;
        }

        /// <summary>
        /// Builds an Action&lt;Tidal&gt; bound to this binding's Handler1(object); CreateDelegate
        /// accepts the wider object parameter. If Handler1 is not found, GetMethod yields null and
        /// CreateDelegate throws. Each call adds another handler, so subscribing twice makes
        /// Handler1 run twice per Changed.
        /// </summary>
        public static void subscribe(Binding binding, object target) {
            ((Eldelin.Broker.Api.Tidal)(target)).Changed += (global::System.Action<Eldelin.Broker.Api.Tidal>)Delegate.CreateDelegate(typeof(global::System.Action<Eldelin.Broker.Api.Tidal>), binding, typeof(Binding).GetMethod("Handler1", BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic, null, new Type[] {typeof(object)}, null));
        }

        /// <summary>
        /// Creates a new delegate with the same target and method; delegates compare equal by
        /// target and method, so -= removes a handler added by subscribe even though the instance
        /// differs, and it does nothing when no match was added.
        /// </summary>
        public static void unsubscribe(Binding binding, object target) {
            ((Eldelin.Broker.Api.Tidal)(target)).Changed -= (global::System.Action<Eldelin.Broker.Api.Tidal>)Delegate.CreateDelegate(typeof(global::System.Action<Eldelin.Broker.Api.Tidal>), binding, typeof(Binding).GetMethod("Handler1", BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic, null, new Type[] {typeof(object)}, null));
        }
    }
}
