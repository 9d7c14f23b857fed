/*
 * Gives the binding layer read-only access to six Track values, each cast from the untyped target
 * and wrapped with MakeDynamic; no setters or event hooks are provided.
 */
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Broker_Api_Track
  {
    public static Zendazo.Runtime.Value property_get_playlists(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Broker.Api.Track)by).Playlists); }
    public static Zendazo.Runtime.Value property_get_performance_details(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Broker.Api.Track)by).PerformanceDetails); }
    public static Zendazo.Runtime.Value property_get_lossy_bit_rate(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Broker.Api.Track)by).LossyBitRate); }
    public static Zendazo.Runtime.Value property_get_is_track_hidden(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Broker.Api.Track)by).IsTrackHidden); }
    public static Zendazo.Runtime.Value property_get_format(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Broker.Api.Track)by).Format); }
    /// <summary>
    /// Unlike the other getters, this one casts to Eldelin.Broker.Api.TrackLite, so it reads
    /// Credits from any object that converts to that type, not only a Track.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_credits(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Broker.Api.TrackLite)by).Credits); }
  }
