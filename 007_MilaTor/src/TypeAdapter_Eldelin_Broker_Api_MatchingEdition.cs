/*
 * Gives the binding layer read and write access to eight properties of
 * Eldelin.Broker.Api.MatchingEdition. Every getter casts the untyped target to MatchingEdition and
 * hands the property value to the binding's MakeDynamic. Every setter first passes the incoming
 * Zendazo.Runtime.Value through CoerceValue with the property's declared type, then casts the
 * returned object and assigns it. If the target is not a MatchingEdition, the cast throws
 * InvalidCastException before any property is touched.
 */
using Zendazo.Runtime;
using System;
using System.Collections.Generic;

public static class TypeAdapter_Eldelin_Broker_Api_MatchingEdition
  {
    /// <summary>
    /// Getters do no conversion of their own; any wrapping of the raw property value is left to
    /// MakeDynamic on the passed binding.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_tracks(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Broker.Api.MatchingEdition)by).Tracks); }
    public static Zendazo.Runtime.Value property_get_release_title(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Broker.Api.MatchingEdition)by).ReleaseTitle); }
    public static Zendazo.Runtime.Value property_get_release_media_format(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Broker.Api.MatchingEdition)by).ReleaseMediaFormat); }
    public static Zendazo.Runtime.Value property_get_release_labels(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Broker.Api.MatchingEdition)by).ReleaseLabels); }
    public static Zendazo.Runtime.Value property_get_release_date(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Broker.Api.MatchingEdition)by).ReleaseDate); }
    public static Zendazo.Runtime.Value property_get_performers(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Broker.Api.MatchingEdition)by).Performers); }
    public static Zendazo.Runtime.Value property_get_confidence(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Broker.Api.MatchingEdition)by).Confidence); }
    public static Zendazo.Runtime.Value property_get_album(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Broker.Api.MatchingEdition)by).Album); }
    /// <summary>
    /// Tracks, Performers and ReleaseLabels are typed as interfaces, so CoerceValue is asked for
    /// the IList&lt;T&gt; type, and any object implementing that list type passes the cast.
    /// </summary>
    public static void property_set_tracks(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) { ((Eldelin.Broker.Api.MatchingEdition)by).Tracks = (System.Collections.Generic.IList<Eldelin.Broker.Api.TrackLite>)@as.CoerceValue(@do, typeof(System.Collections.Generic.IList<Eldelin.Broker.Api.TrackLite>)); }
    public static void property_set_release_title(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) { ((Eldelin.Broker.Api.MatchingEdition)by).ReleaseTitle = (string)@as.CoerceValue(@do, typeof(string)); }
    /// <summary>
    /// The nullable target type lets a null result from CoerceValue be stored as no media format
    /// instead of failing the cast.
    /// </summary>
    public static void property_set_release_media_format(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) { ((Eldelin.Broker.Api.MatchingEdition)by).ReleaseMediaFormat = (Eldelin.Broker.Api.ReleaseMediaFormat?)@as.CoerceValue(@do, typeof(Eldelin.Broker.Api.ReleaseMediaFormat?)); }
    public static void property_set_release_labels(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) { ((Eldelin.Broker.Api.MatchingEdition)by).ReleaseLabels = (System.Collections.Generic.IList<System.String>)@as.CoerceValue(@do, typeof(System.Collections.Generic.IList<System.String>)); }
    /// <summary>
    /// ReleaseDate is coerced to Eldelin.NullDate and cast the same way as the other setters.
    /// </summary>
    public static void property_set_release_date(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) { ((Eldelin.Broker.Api.MatchingEdition)by).ReleaseDate = (Eldelin.NullDate)@as.CoerceValue(@do, typeof(Eldelin.NullDate)); }
    public static void property_set_performers(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) { ((Eldelin.Broker.Api.MatchingEdition)by).Performers = (System.Collections.Generic.IList<Eldelin.Broker.Api.PerformerLite>)@as.CoerceValue(@do, typeof(System.Collections.Generic.IList<Eldelin.Broker.Api.PerformerLite>)); }
    /// <summary>
    /// Confidence is a plain int, so the coerced object is unboxed. A null result throws
    /// NullReferenceException, and a boxed value of another numeric type, such as a long 5, throws
    /// InvalidCastException instead of converting.
    /// </summary>
    public static void property_set_confidence(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) { ((Eldelin.Broker.Api.MatchingEdition)by).Confidence = (int)@as.CoerceValue(@do, typeof(int)); }
    /// <summary>
    /// Album accepts any AlbumLite, including null, because a cast to a reference type passes null
    /// through.
    /// </summary>
    public static void property_set_album(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) { ((Eldelin.Broker.Api.MatchingEdition)by).Album = (Eldelin.Broker.Api.AlbumLite)@as.CoerceValue(@do, typeof(Eldelin.Broker.Api.AlbumLite)); }
  }
