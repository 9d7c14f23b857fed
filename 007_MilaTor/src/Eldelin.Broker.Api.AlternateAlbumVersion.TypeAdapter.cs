/// <summary>
/// Exposes the properties of an AlternateAlbumVersion to the Zendazo runtime as paired static
/// accessors. Each getter casts the untyped target to AlternateAlbumVersion, reads one property and
/// wraps it with Binding.MakeDynamic. Each setter asks the same Binding to coerce an incoming Value
/// to the property's CLR type, then casts and assigns it. The binding passed in is the only shared
/// context, and the class keeps no state.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_AlternateAlbumVersion
{
  /// <summary>
  /// If the target is null or is not an AlternateAlbumVersion, the cast or the member access throws
  /// before MakeDynamic is reached. The same holds for every accessor below.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_version(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AlternateAlbumVersion)by).Version);
  }
  
  public static Zendazo.Runtime.Value property_get_track_count(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AlternateAlbumVersion)by).TrackCount);
  }
  
  public static Zendazo.Runtime.Value property_get_formats(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AlternateAlbumVersion)by).Formats);
  }
  
  public static Zendazo.Runtime.Value property_get_content_sources(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AlternateAlbumVersion)by).ContentSources);
  }
  
  public static Zendazo.Runtime.Value property_get_content_locations(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AlternateAlbumVersion)by).ContentLocations);
  }
  
  public static Zendazo.Runtime.Value property_get_album(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AlternateAlbumVersion)by).Album);
  }
  
  public static void property_set_version(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
  {
    ((Eldelin.Broker.Api.AlternateAlbumVersion)by).Version = (string)@as.CoerceValue(@do,typeof(string));
  }
  
  /// <summary>
  /// The result of CoerceValue is unboxed directly to int, so the coercion must return exactly a
  /// boxed int. A boxed long such as 12L throws InvalidCastException even though 12 fits, and a
  /// null result throws as well.
  /// </summary>
  public static void property_set_track_count(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
  {
    ((Eldelin.Broker.Api.AlternateAlbumVersion)by).TrackCount = (int)@as.CoerceValue(@do,typeof(int));
  }
  
  public static void property_set_formats(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
  {
    ((Eldelin.Broker.Api.AlternateAlbumVersion)by).Formats = (System.Collections.Generic.IList<string>)@as.CoerceValue(@do,typeof(System.Collections.Generic.IList<string>));
  }
  
  /// <summary>
  /// Coercion targets IList&lt;MediaSource&gt; itself, so the object it returns must implement that
  /// interface or the cast throws.
  /// </summary>
  public static void property_set_content_sources(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
  {
    ((Eldelin.Broker.Api.AlternateAlbumVersion)by).ContentSources = (System.Collections.Generic.IList<Eldelin.Broker.Api.MediaSource>)@as.CoerceValue(@do,typeof(System.Collections.Generic.IList<Eldelin.Broker.Api.MediaSource>));
  }
  
  public static void property_set_content_locations(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
  {
    ((Eldelin.Broker.Api.AlternateAlbumVersion)by).ContentLocations = (System.Collections.Generic.IList<Eldelin.Broker.Api.ContentLocation>)@as.CoerceValue(@do,typeof(System.Collections.Generic.IList<Eldelin.Broker.Api.ContentLocation>));
  }
  
  public static void property_set_album(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
  {
    ((Eldelin.Broker.Api.AlternateAlbumVersion)by).Album = (Eldelin.Broker.Api.AlbumLite)@as.CoerceValue(@do,typeof(Eldelin.Broker.Api.AlbumLite));
  }
}
