/// <summary>
/// Lets the Zendazo runtime read and write the Type, ArtistName and AlbumTitle of a
/// TidalRemoveFavorite, with each method casting its object argument to that type.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_TidalRemoveFavorite {
    /// <summary>
    /// Type holds a TidalRemoveFavoriteType enum value, which is boxed before MakeDynamic wraps it.
    /// </summary>
    public static global::Zendazo.Runtime.Value property_get_type (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.TidalRemoveFavorite)by).@Type);
    }
    
    public static global::Zendazo.Runtime.Value property_get_artist_name (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.TidalRemoveFavorite)by).@ArtistName);
    }
    
    public static global::Zendazo.Runtime.Value property_get_album_title (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.TidalRemoveFavorite)by).@AlbumTitle);
    }
    
    /// <summary>
    /// Type is an enum, so a null from CoerceValue throws NullReferenceException on unboxing rather
    /// than clearing the value.
    /// </summary>
    public static void property_set_type (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.TidalRemoveFavorite)by).@Type = (global::Eldelin.Broker.Api.TidalRemoveFavoriteType)(object)@as.CoerceValue(@do, typeof(global::Eldelin.Broker.Api.TidalRemoveFavoriteType));
    }
    
    /// <summary>
    /// The two string members accept a null from CoerceValue unchecked; which of them matters for a
    /// given Type is not enforced here.
    /// </summary>
    public static void property_set_artist_name (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.TidalRemoveFavorite)by).@ArtistName = (string)(object)@as.CoerceValue(@do, typeof(string));
    }
    
    public static void property_set_album_title (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.TidalRemoveFavorite)by).@AlbumTitle = (string)(object)@as.CoerceValue(@do, typeof(string));
    }
}
