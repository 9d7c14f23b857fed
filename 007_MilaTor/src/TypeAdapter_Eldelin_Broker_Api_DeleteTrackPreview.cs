/// <summary>
/// Exposes the seven members of a DeleteTrackPreview object to the Zendazo runtime as static getter
/// and setter pairs keyed by snake_case names. Every method takes the binding first and the target
/// as a plain object, casts that object to DeleteTrackPreview and touches exactly one member.
/// Getters box the member and wrap it with the binding's MakeDynamic. Setters ask the binding to
/// coerce the incoming Value to the member's declared type before assigning it. A target of another
/// type throws InvalidCastException, and a null target throws NullReferenceException.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_DeleteTrackPreview {
    public static global::Zendazo.Runtime.Value property_get_user_visible_path (global::Zendazo.Runtime.Binding @as, object by) {
        // The (object) cast boxes value-typed members such as the bool and the DeleteAction, so
        // MakeDynamic receives every member as object whatever its type.
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.DeleteTrackPreview)by).@UserVisiblePath);
    }
    
    public static global::Zendazo.Runtime.Value property_get_track (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.DeleteTrackPreview)by).@Track);
    }
    
    public static global::Zendazo.Runtime.Value property_get_tidal_remove_favorites (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.DeleteTrackPreview)by).@TidalRemoveFavorites);
    }
    
    public static global::Zendazo.Runtime.Value property_get_deezer_unstar (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.DeleteTrackPreview)by).@DeezerUnstar);
    }
    
    /// <summary>
    /// DeezerPlaylists and DeezerAlbums are both string lists that are read and written separately;
    /// nothing here keeps them in step.
    /// </summary>
    public static global::Zendazo.Runtime.Value property_get_deezer_playlists (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.DeleteTrackPreview)by).@DeezerPlaylists);
    }
    
    public static global::Zendazo.Runtime.Value property_get_deezer_albums (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.DeleteTrackPreview)by).@DeezerAlbums);
    }
    
    public static global::Zendazo.Runtime.Value property_get_action (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.DeleteTrackPreview)by).@Action);
    }
    
    /// <summary>
    /// Setters assign without checking the coerced value, so a null from CoerceValue is stored as
    /// is for the reference-typed members: the string, the TrackLite and the lists.
    /// </summary>
    public static void property_set_user_visible_path (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.DeleteTrackPreview)by).@UserVisiblePath = (string)(object)@as.CoerceValue(@do, typeof(string));
    }
    
    public static void property_set_track (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.DeleteTrackPreview)by).@Track = (global::Eldelin.Broker.Api.TrackLite)(object)@as.CoerceValue(@do, typeof(global::Eldelin.Broker.Api.TrackLite));
    }
    
    /// <summary>
    /// The requested type is the interface IList&lt;TidalRemoveFavorite&gt;, so the coerced result
    /// must implement it or the cast throws InvalidCastException.
    /// </summary>
    public static void property_set_tidal_remove_favorites (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.DeleteTrackPreview)by).@TidalRemoveFavorites = (global::System.Collections.Generic.IList<global::Eldelin.Broker.Api.TidalRemoveFavorite>)(object)@as.CoerceValue(@do, typeof(global::System.Collections.Generic.IList<global::Eldelin.Broker.Api.TidalRemoveFavorite>));
    }
    
    /// <summary>
    /// DeezerUnstar is a non-nullable bool, so CoerceValue must return a boxed bool; a null result
    /// throws NullReferenceException when unboxed.
    /// </summary>
    public static void property_set_deezer_unstar (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.DeleteTrackPreview)by).@DeezerUnstar = (bool)(object)@as.CoerceValue(@do, typeof(bool));
    }
    
    public static void property_set_deezer_playlists (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.DeleteTrackPreview)by).@DeezerPlaylists = (global::System.Collections.Generic.IList<string>)(object)@as.CoerceValue(@do, typeof(global::System.Collections.Generic.IList<string>));
    }
    
    public static void property_set_deezer_albums (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.DeleteTrackPreview)by).@DeezerAlbums = (global::System.Collections.Generic.IList<string>)(object)@as.CoerceValue(@do, typeof(global::System.Collections.Generic.IList<string>));
    }
    
    /// <summary>
    /// Action is a DeleteAction value, so a null result fails on unboxing just as for the bool
    /// above.
    /// </summary>
    public static void property_set_action (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.DeleteTrackPreview)by).@Action = (global::Eldelin.Broker.Api.DeleteAction)(object)@as.CoerceValue(@do, typeof(global::Eldelin.Broker.Api.DeleteAction));
    }
}
