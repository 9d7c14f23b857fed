/*
 * Exposes Disc.TrackLine to the binding layer. Six members are read through MakeDynamic, and two
 * of them, the work links, can also be written. Setters coerce the incoming Value to
 * Eldelin.Broker.Api.WorkLite and assign the result. Parts, info, track and line type stay
 * read-only here.
 */
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Client_Models_Disc_p_TrackLine
  {
    /// <summary>
    /// The tidal and library links are separate members, each read on its own.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_tidal_work_link(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.Disc.TrackLine)by).property_tidal_work_link); }
    public static Zendazo.Runtime.Value property_get_library_work_link(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.Disc.TrackLine)by).property_library_work_link); }
    public static Zendazo.Runtime.Value property_get_parts(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.Disc.TrackLine)by).property_parts); }
    public static Zendazo.Runtime.Value property_get_info(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.Disc.TrackLine)by).property_info); }
    public static Zendazo.Runtime.Value property_get_track(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.Disc.TrackLine)by).property_track); }
    public static Zendazo.Runtime.Value property_get_line_type(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.Disc.TrackLine)by).property_line_type); }
    /// <summary>
    /// Casting to the reference type WorkLite lets a null coerced value clear the link; any other
    /// type throws InvalidCastException.
    /// </summary>
    public static void property_set_tidal_work_link(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) { ((Eldelin.Client.Models.Disc.TrackLine)by).property_tidal_work_link = (Eldelin.Broker.Api.WorkLite)@as.CoerceValue(@do, typeof(Eldelin.Broker.Api.WorkLite)); }
    /// <summary>
    /// Follows the same coercion and null rules as the tidal link setter.
    /// </summary>
    public static void property_set_library_work_link(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) { ((Eldelin.Client.Models.Disc.TrackLine)by).property_library_work_link = (Eldelin.Broker.Api.WorkLite)@as.CoerceValue(@do, typeof(Eldelin.Broker.Api.WorkLite)); }
  }
