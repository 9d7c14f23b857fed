/// <summary>
/// Gives the Zendazo runtime named get and set access to the six members of a FileSearchResult: its
/// two user-visible path strings, its TrackLite, two timestamps and the nested FileMetadata. Each
/// method casts its object argument to FileSearchResult. Getters wrap the boxed member with the
/// binding's MakeDynamic, and setters coerce the incoming Value to the member's declared type
/// before assigning it.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_FileSearchResult {
    public static global::Zendazo.Runtime.Value property_get_user_visible_path (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.FileSearchResult)by).@UserVisiblePath);
    }
    
    public static global::Zendazo.Runtime.Value property_get_user_visible_directory (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.FileSearchResult)by).@UserVisibleDirectory);
    }
    
    public static global::Zendazo.Runtime.Value property_get_track (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.FileSearchResult)by).@Track);
    }
    
    /// <summary>
    /// ModificationTime is a nullable DateTime, while ImportDate below is a plain DateTime, so only
    /// the first can be empty.
    /// </summary>
    public static global::Zendazo.Runtime.Value property_get_modification_time (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.FileSearchResult)by).@ModificationTime);
    }
    
    public static global::Zendazo.Runtime.Value property_get_import_date (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.FileSearchResult)by).@ImportDate);
    }
    
    /// <summary>
    /// Returns the nested FileMetadata as one value; its own members have separate getters in the
    /// FileMetadata adapter.
    /// </summary>
    public static global::Zendazo.Runtime.Value property_get_file_metadata (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.FileSearchResult)by).@FileMetadata);
    }
    
    public static void property_set_user_visible_path (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.FileSearchResult)by).@UserVisiblePath = (string)(object)@as.CoerceValue(@do, typeof(string));
    }
    
    public static void property_set_user_visible_directory (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.FileSearchResult)by).@UserVisibleDirectory = (string)(object)@as.CoerceValue(@do, typeof(string));
    }
    
    public static void property_set_track (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.FileSearchResult)by).@Track = (global::Eldelin.Broker.Api.TrackLite)(object)@as.CoerceValue(@do, typeof(global::Eldelin.Broker.Api.TrackLite));
    }
    
    /// <summary>
    /// A null from CoerceValue becomes an empty DateTime? here, so the modification time can be
    /// cleared.
    /// </summary>
    public static void property_set_modification_time (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.FileSearchResult)by).@ModificationTime = (global::System.Nullable<global::System.DateTime>)(object)@as.CoerceValue(@do, typeof(global::System.Nullable<global::System.DateTime>));
    }
    
    /// <summary>
    /// ImportDate is a non-nullable DateTime, so a null from CoerceValue throws
    /// NullReferenceException on unboxing; the import date can be replaced but never cleared.
    /// </summary>
    public static void property_set_import_date (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.FileSearchResult)by).@ImportDate = (global::System.DateTime)(object)@as.CoerceValue(@do, typeof(global::System.DateTime));
    }
    
    /// <summary>
    /// The incoming value must coerce to FileMetadata, and the nested object is replaced as a whole
    /// rather than merged member by member.
    /// </summary>
    public static void property_set_file_metadata (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.FileSearchResult)by).@FileMetadata = (global::Eldelin.Broker.Api.FileMetadata)(object)@as.CoerceValue(@do, typeof(global::Eldelin.Broker.Api.FileMetadata));
    }
}
