/// <summary>
/// Exposes a Lyrics object to the Zendazo runtime. Three stored strings, Text, Publisher and
/// Author, can be read and written, while two further values are computed by static methods of
/// brooexposure_BROKERLyrics and can only be read. Every method casts its object argument to Lyrics
/// first.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_Lyrics {
    /// <summary>
    /// The value comes from brooexposure_BROKERLyrics.property_get_lyrics_sooid applied to the
    /// Lyrics instance, not from a member, and lyrics_sooid has no setter.
    /// </summary>
    public static global::Zendazo.Runtime.Value property_get_lyrics_sooid (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)global::Eldelin.Client.Models.brooexposure_BROKERLyrics.property_get_lyrics_sooid((global::Eldelin.Broker.Api.Lyrics)by));
    }
    
    /// <summary>
    /// This value is also computed by a static brooexposure_BROKERLyrics method on each call and is
    /// read-only here.
    /// </summary>
    public static global::Zendazo.Runtime.Value property_get_text_without_blanklines (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)global::Eldelin.Client.Models.brooexposure_BROKERLyrics.property_get_text_without_blanklines((global::Eldelin.Broker.Api.Lyrics)by));
    }
    
    public static global::Zendazo.Runtime.Value property_get_text (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.Lyrics)by).@Text);
    }
    
    public static global::Zendazo.Runtime.Value property_get_publisher (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.Lyrics)by).@Publisher);
    }
    
    public static global::Zendazo.Runtime.Value property_get_author (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.Lyrics)by).@Author);
    }
    
    /// <summary>
    /// A null from CoerceValue is stored as a null Text without any check.
    /// </summary>
    public static void property_set_text (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.Lyrics)by).@Text = (string)(object)@as.CoerceValue(@do, typeof(string));
    }
    
    public static void property_set_publisher (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.Lyrics)by).@Publisher = (string)(object)@as.CoerceValue(@do, typeof(string));
    }
    
    public static void property_set_author (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.Lyrics)by).@Author = (string)(object)@as.CoerceValue(@do, typeof(string));
    }
}
