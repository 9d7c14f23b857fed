/// <summary>
/// Lets the Zendazo runtime read and write eight members of a FileMetadata object through named
/// static getters and setters. Each method casts its object argument to FileMetadata, so any other
/// type throws InvalidCastException. Getters box the member and pass it to the binding's
/// MakeDynamic. Setters coerce the incoming Value to the member's exact declared type, including
/// Nullable&lt;int&gt; and NullDate, before assigning it. Several runtime names differ from the
/// member names they map to, so the member in each body is the one that counts.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_FileMetadata {
    public static global::Zendazo.Runtime.Value property_get_track_number (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.FileMetadata)by).@TrackNumber);
    }
    
    public static global::Zendazo.Runtime.Value property_get_title (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.FileMetadata)by).@Title);
    }
    
    public static global::Zendazo.Runtime.Value property_get_media_number (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.FileMetadata)by).@MediaNumber);
    }
    
    /// <summary>
    /// file_track_number maps to TrackNumberFromFilename, which is a member distinct from
    /// TrackNumber; the two are read and set independently.
    /// </summary>
    public static global::Zendazo.Runtime.Value property_get_file_track_number (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.FileMetadata)by).@TrackNumberFromFilename);
    }
    
    /// <summary>
    /// Likewise, file_media_number maps to MediaNumberFromFilename, not to MediaNumber.
    /// </summary>
    public static global::Zendazo.Runtime.Value property_get_file_media_number (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.FileMetadata)by).@MediaNumberFromFilename);
    }
    
    /// <summary>
    /// Date is returned as a NullDate value, not as a DateTime.
    /// </summary>
    public static global::Zendazo.Runtime.Value property_get_date (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.FileMetadata)by).@Date);
    }
    
    public static global::Zendazo.Runtime.Value property_get_album_title (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.FileMetadata)by).@AlbumTitle);
    }
    
    /// <summary>
    /// album_artist maps to AlbumMainPerformer; no member named AlbumArtist is involved.
    /// </summary>
    public static global::Zendazo.Runtime.Value property_get_album_artist (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.FileMetadata)by).@AlbumMainPerformer);
    }
    
    /// <summary>
    /// If CoerceValue returns null, the cast to int? yields an empty nullable instead of throwing,
    /// so the track number is cleared.
    /// </summary>
    public static void property_set_track_number (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.FileMetadata)by).@TrackNumber = (global::System.Nullable<int>)(object)@as.CoerceValue(@do, typeof(global::System.Nullable<int>));
    }
    
    public static void property_set_title (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.FileMetadata)by).@Title = (string)(object)@as.CoerceValue(@do, typeof(string));
    }
    
    public static void property_set_media_number (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.FileMetadata)by).@MediaNumber = (global::System.Nullable<int>)(object)@as.CoerceValue(@do, typeof(global::System.Nullable<int>));
    }
    
    /// <summary>
    /// file_track_number writes TrackNumberFromFilename, so setting it leaves TrackNumber
    /// untouched.
    /// </summary>
    public static void property_set_file_track_number (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.FileMetadata)by).@TrackNumberFromFilename = (global::System.Nullable<int>)(object)@as.CoerceValue(@do, typeof(global::System.Nullable<int>));
    }
    
    public static void property_set_file_media_number (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.FileMetadata)by).@MediaNumberFromFilename = (global::System.Nullable<int>)(object)@as.CoerceValue(@do, typeof(global::System.Nullable<int>));
    }
    
    /// <summary>
    /// The cast after CoerceValue requires the result to be a NullDate; other date types are not
    /// converted here.
    /// </summary>
    public static void property_set_date (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.FileMetadata)by).@Date = (global::Eldelin.NullDate)(object)@as.CoerceValue(@do, typeof(global::Eldelin.NullDate));
    }
    
    public static void property_set_album_title (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.FileMetadata)by).@AlbumTitle = (string)(object)@as.CoerceValue(@do, typeof(string));
    }
    
    /// <summary>
    /// album_artist sets AlbumMainPerformer, the same member its getter reads.
    /// </summary>
    public static void property_set_album_artist (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.FileMetadata)by).@AlbumMainPerformer = (string)(object)@as.CoerceValue(@do, typeof(string));
    }
}
