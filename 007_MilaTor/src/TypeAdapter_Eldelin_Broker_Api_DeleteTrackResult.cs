/// <summary>
/// Gives the Zendazo runtime get and set access to the status and preview of a DeleteTrackResult,
/// using the same cast, box-and-wrap and coerce-and-assign pattern as the other members here.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_DeleteTrackResult {
    public static global::Zendazo.Runtime.Value property_get_status (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.DeleteTrackResult)by).@Status);
    }
    
    /// <summary>
    /// The runtime name is "preview", but the member read is PreviewTrack, which holds a
    /// DeleteTrackPreview.
    /// </summary>
    public static global::Zendazo.Runtime.Value property_get_preview (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.DeleteTrackResult)by).@PreviewTrack);
    }
    
    /// <summary>
    /// Status is a DeleteStatus value, so a null from CoerceValue fails on unboxing.
    /// </summary>
    public static void property_set_status (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.DeleteTrackResult)by).@Status = (global::Eldelin.Broker.Api.DeleteStatus)(object)@as.CoerceValue(@do, typeof(global::Eldelin.Broker.Api.DeleteStatus));
    }
    
    public static void property_set_preview (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.DeleteTrackResult)by).@PreviewTrack = (global::Eldelin.Broker.Api.DeleteTrackPreview)(object)@as.CoerceValue(@do, typeof(global::Eldelin.Broker.Api.DeleteTrackPreview));
    }
}
