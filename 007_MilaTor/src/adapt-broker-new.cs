/*
 * Exposes the properties of four broker description types to the Zendazo runtime, using one static
 * class per type with a getter and a setter for each property. Each getter takes the Binding and
 * the target as a plain object, casts the object to its concrete type, reads one property and
 * wraps it with Binding.MakeDynamic. Each setter passes the incoming Value through
 * Binding.CoerceValue with the property's declared type, casts the result and assigns it. The
 * types nest: a track holds an album and a performance holds a work, so the Album and Work setters
 * coerce to those description types rather than to strings.
 */
using System.Collections.Generic;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

/// <summary>
/// Passing an object that is not a SwimTrackDescription to any of these methods throws
/// InvalidCastException at the cast, before the Binding is used.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_SwimTrackDescription {
    public static Value property_get_title(Binding @as, object by) {
        return @as.MakeDynamic(((SwimTrackDescription)by).Title);
    }
    public static Value property_get_album(Binding @as, object by) {
        return @as.MakeDynamic(((SwimTrackDescription)by).Album);
    }
    public static void property_set_title(Binding @as, object by, Value @do) {
        ((SwimTrackDescription)by).Title = (string)(@as.CoerceValue(@do, typeof(string)));
    }
    /// <summary>
    /// Album needs CoerceValue to produce a SwimAlbumDescription; the reference cast that follows
    /// lets that type or null through and throws for anything else.
    /// </summary>
    public static void property_set_album(Binding @as, object by, Value @do) {
        ((SwimTrackDescription)by).Album = (SwimAlbumDescription)(@as.CoerceValue(@do, typeof(SwimAlbumDescription)));
    }
}

public static class TypeAdapter_Eldelin_Broker_Api_SwimAlbumDescription {
    public static Value property_get_title(Binding @as, object by) {
        return @as.MakeDynamic(((SwimAlbumDescription)by).Title);
    }
    public static Value property_get_performed_by(Binding @as, object by) {
        return @as.MakeDynamic(((SwimAlbumDescription)by).PerformedBy);
    }
    public static Value property_get_main_performers(Binding @as, object by) {
        return @as.MakeDynamic(((SwimAlbumDescription)by).MainPerformers);
    }
    public static void property_set_title(Binding @as, object by, Value @do) {
        ((SwimAlbumDescription)by).Title = (string)(@as.CoerceValue(@do, typeof(string)));
    }
    public static void property_set_performed_by(Binding @as, object by, Value @do) {
        ((SwimAlbumDescription)by).PerformedBy = (string)(@as.CoerceValue(@do, typeof(string)));
    }
    /// <summary>
    /// MainPerformers is coerced as a whole to IList&lt;string&gt;, so CoerceValue must return a
    /// list of that interface type, not just any sequence of strings.
    /// </summary>
    public static void property_set_main_performers(Binding @as, object by, Value @do) {
        ((SwimAlbumDescription)by).MainPerformers = (IList<string>)(@as.CoerceValue(@do, typeof(IList<string>)));
    }
}

public static class TypeAdapter_Eldelin_Broker_Api_SwimPerformanceDescription {
    public static Value property_get_work(Binding @as, object by) {
        return @as.MakeDynamic(((SwimPerformanceDescription)by).Work);
    }
    public static Value property_get_main_performers(Binding @as, object by) {
        return @as.MakeDynamic(((SwimPerformanceDescription)by).MainPerformers);
    }
    public static void property_set_work(Binding @as, object by, Value @do) {
        ((SwimPerformanceDescription)by).Work = (SwimWorkDescription)(@as.CoerceValue(@do, typeof(SwimWorkDescription)));
    }
    /// <summary>
    /// The performance and album adapters both expose MainPerformers with the same
    /// IList&lt;string&gt; coercion, so a value accepted by one setter is accepted by the other.
    /// </summary>
    public static void property_set_main_performers(Binding @as, object by, Value @do) {
        ((SwimPerformanceDescription)by).MainPerformers = (IList<string>)(@as.CoerceValue(@do, typeof(IList<string>)));
    }
}

public static class TypeAdapter_Eldelin_Broker_Api_SwimWorkDescription {
    public static Value property_get_title(Binding @as, object by) {
        return @as.MakeDynamic(((SwimWorkDescription)by).Title);
    }
    public static Value property_get_composers(Binding @as, object by) {
        return @as.MakeDynamic(((SwimWorkDescription)by).Composers);
    }
    public static void property_set_title(Binding @as, object by, Value @do) {
        ((SwimWorkDescription)by).Title = (string)(@as.CoerceValue(@do, typeof(string)));
    }
    public static void property_set_composers(Binding @as, object by, Value @do) {
        ((SwimWorkDescription)by).Composers = (IList<string>)(@as.CoerceValue(@do, typeof(IList<string>)));
    }
}
