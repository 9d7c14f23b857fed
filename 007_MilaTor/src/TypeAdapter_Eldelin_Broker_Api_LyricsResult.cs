/// <summary>
/// Bridges a LyricsResult to the Zendazo runtime. Getters and setters cover its TrackLite, the
/// start and length of its longest match, and its Lyrics, while two further methods hand the
/// runtime a static highlight method found by reflection. Member access casts the object argument
/// to LyricsResult and uses the binding's MakeDynamic and CoerceValue. The two reflection methods
/// take no arguments and return the same single lookup.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_LyricsResult {
    public static global::Zendazo.Runtime.Value property_get_track (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.LyricsResult)by).@Track);
    }
    
    /// <summary>
    /// match_start maps to StartOfLongestMatch and match_length to LengthOfLongestMatch. Both are
    /// nullable ints, and an empty one reaches MakeDynamic boxed as null.
    /// </summary>
    public static global::Zendazo.Runtime.Value property_get_match_start (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.LyricsResult)by).@StartOfLongestMatch);
    }
    
    public static global::Zendazo.Runtime.Value property_get_match_length (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.LyricsResult)by).@LengthOfLongestMatch);
    }
    
    public static global::Zendazo.Runtime.Value property_get_lyrics (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.LyricsResult)by).@Lyrics);
    }
    
    public static void property_set_track (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.LyricsResult)by).@Track = (global::Eldelin.Broker.Api.TrackLite)(object)@as.CoerceValue(@do, typeof(global::Eldelin.Broker.Api.TrackLite));
    }
    
    /// <summary>
    /// A null from CoerceValue stores an empty int?, which clears the start without touching the
    /// length; keeping the two consistent is left to the caller.
    /// </summary>
    public static void property_set_match_start (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.LyricsResult)by).@StartOfLongestMatch = (global::System.Nullable<int>)(object)@as.CoerceValue(@do, typeof(global::System.Nullable<int>));
    }
    
    public static void property_set_match_length (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.LyricsResult)by).@LengthOfLongestMatch = (global::System.Nullable<int>)(object)@as.CoerceValue(@do, typeof(global::System.Nullable<int>));
    }
    
    public static void property_set_lyrics (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Broker.Api.LyricsResult)by).@Lyrics = (global::Eldelin.Broker.Api.Lyrics)(object)@as.CoerceValue(@do, typeof(global::Eldelin.Broker.Api.Lyrics));
    }
    
    /// <summary>
    /// Looks up constmethod_highlight_lyrics by the exact signature (LyricsResult, string, int,
    /// int, string) among public and non-public static methods. If no such method exists, GetMethod
    /// returns null and the array's one slot holds null. Each call repeats the lookup and allocates
    /// a new array.
    /// </summary>
    public static global::System.Reflection.MethodBase[] method_highlight_lyrics () {
        global::System.Reflection.MethodBase[] @as = new global::System.Reflection.MethodBase[1];
        @as[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERLyricsResult).GetMethod("constmethod_highlight_lyrics", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Eldelin.Broker.Api.LyricsResult), typeof(string), typeof(int), typeof(int), typeof(string)}, null);
        return @as;
    }
    
    /// <summary>
    /// Performs the same lookup as method_highlight_lyrics, so both names resolve to the one static
    /// method constmethod_highlight_lyrics.
    /// </summary>
    public static global::System.Reflection.MethodBase[] constmethod_highlight_lyrics () {
        global::System.Reflection.MethodBase[] @as = new global::System.Reflection.MethodBase[1];
        @as[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERLyricsResult).GetMethod("constmethod_highlight_lyrics", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {typeof(global::Eldelin.Broker.Api.LyricsResult), typeof(string), typeof(int), typeof(int), typeof(string)}, null);
        return @as;
    }
}
