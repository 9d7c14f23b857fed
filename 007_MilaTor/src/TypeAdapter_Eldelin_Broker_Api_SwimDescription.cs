// x:fullname Eldelin.Broker.Api.SwimDescription

using System;
using System.Collections.Generic;
using Zendazo.Runtime;

// return type is an adaptable type
// input type is adaptable
// property_get_labels returns a list of bindable
// property_get_tags returns a list of bindable
// property_get_genres returns a list of bindable
// property_get_works returns bindable type
// property_get_tracks returns bindable type
// property_get_playlists returns bindable type
// property_get_performers returns bindable type
// property_get_performances returns bindable type
// property_get_limit_to_seed returns bindable type
// property_get_composers returns bindable type
// property_get_albums returns bindable type
// property_set_works has a bindable argument
// property_set_tracks has a bindable argument
// property_set_playlists has a bindable argument
// property_set_performers has a bindable argument
// property_set_performances has a bindable argument
// property_set_limit_to_seed has a bindable argument
// property_set_composers has a bindable argument
// property_set_albums has a bindable argument
public static class TypeAdapter_Eldelin_Broker_Api_SwimDescription
{
    /// <summary>
    /// Labels, tags and genres are not read from SwimDescription members directly. Each passes the
    /// target to a static property_get_ helper on brooexposure_BROKERSwimDescription and wraps
    /// whatever that helper returns. These three have no setters in this class, unlike the
    /// properties below.
    /// </summary>
    public static Value property_get_labels(Binding @as, object by)
    {
        return @as.MakeDynamic(global::Eldelin.Client.Models.brooexposure_BROKERSwimDescription.property_get_labels((global::Eldelin.Broker.Api.SwimDescription)(by)));
    }
    public static Value property_get_tags(Binding @as, object by)
    {
        return @as.MakeDynamic(global::Eldelin.Client.Models.brooexposure_BROKERSwimDescription.property_get_tags((global::Eldelin.Broker.Api.SwimDescription)(by)));
    }
    public static Value property_get_genres(Binding @as, object by)
    {
        return @as.MakeDynamic(global::Eldelin.Client.Models.brooexposure_BROKERSwimDescription.property_get_genres((global::Eldelin.Broker.Api.SwimDescription)(by)));
    }
    /// <summary>
    /// The remaining getters read the SwimDescription property directly and hand it to MakeDynamic
    /// unchanged.
    /// </summary>
    public static Value property_get_works(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.SwimDescription)(by)).Works);
    }
    public static Value property_get_tracks(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.SwimDescription)(by)).Tracks);
    }
    public static Value property_get_playlists(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.SwimDescription)(by)).Playlists);
    }
    public static Value property_get_performers(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.SwimDescription)(by)).Performers);
    }
    public static Value property_get_performances(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.SwimDescription)(by)).Performances);
    }
    public static Value property_get_limit_to_seed(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.SwimDescription)(by)).LimitToSeed);
    }
    public static Value property_get_composers(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.SwimDescription)(by)).Composers);
    }
    public static Value property_get_albums(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.SwimDescription)(by)).Albums);
    }
    /// <summary>
    /// Each setter asks the binding to coerce the incoming Value to the property's declared type,
    /// then casts and assigns. If CoerceValue returns an object of another type, the cast throws
    /// InvalidCastException before the assignment, and the property keeps its old value.
    /// </summary>
    public static void property_set_works(Binding @as, object by, Value @do)
    {
        ((global::Eldelin.Broker.Api.SwimDescription)(by)).Works = (global::System.Collections.Generic.IList<global::Eldelin.Broker.Api.SwimWorkDescription>)@as.CoerceValue(@do, typeof(global::System.Collections.Generic.IList<global::Eldelin.Broker.Api.SwimWorkDescription>));
    }
    public static void property_set_tracks(Binding @as, object by, Value @do)
    {
        ((global::Eldelin.Broker.Api.SwimDescription)(by)).Tracks = (global::System.Collections.Generic.IList<global::Eldelin.Broker.Api.SwimTrackDescription>)@as.CoerceValue(@do, typeof(global::System.Collections.Generic.IList<global::Eldelin.Broker.Api.SwimTrackDescription>));
    }
    /// <summary>
    /// Playlists, Performers and Composers are lists of String, so their setters coerce to
    /// IList&lt;String&gt;. Works, tracks, performances and albums coerce to lists of their own
    /// description types.
    /// </summary>
    public static void property_set_playlists(Binding @as, object by, Value @do)
    {
        ((global::Eldelin.Broker.Api.SwimDescription)(by)).Playlists = (global::System.Collections.Generic.IList<global::System.String>)@as.CoerceValue(@do, typeof(global::System.Collections.Generic.IList<global::System.String>));
    }
    public static void property_set_performers(Binding @as, object by, Value @do)
    {
        ((global::Eldelin.Broker.Api.SwimDescription)(by)).Performers = (global::System.Collections.Generic.IList<global::System.String>)@as.CoerceValue(@do, typeof(global::System.Collections.Generic.IList<global::System.String>));
    }
    public static void property_set_performances(Binding @as, object by, Value @do)
    {
        ((global::Eldelin.Broker.Api.SwimDescription)(by)).Performances = (global::System.Collections.Generic.IList<global::Eldelin.Broker.Api.SwimPerformanceDescription>)@as.CoerceValue(@do, typeof(global::System.Collections.Generic.IList<global::Eldelin.Broker.Api.SwimPerformanceDescription>));
    }
    /// <summary>
    /// The target type is a non-nullable Boolean, so the cast unboxes. A null from CoerceValue
    /// throws NullReferenceException instead of setting false.
    /// </summary>
    public static void property_set_limit_to_seed(Binding @as, object by, Value @do)
    {
        ((global::Eldelin.Broker.Api.SwimDescription)(by)).LimitToSeed = (global::System.Boolean)@as.CoerceValue(@do, typeof(global::System.Boolean));
    }
    public static void property_set_composers(Binding @as, object by, Value @do)
    {
        ((global::Eldelin.Broker.Api.SwimDescription)(by)).Composers = (global::System.Collections.Generic.IList<global::System.String>)@as.CoerceValue(@do, typeof(global::System.Collections.Generic.IList<global::System.String>));
    }
    /// <summary>
    /// The coerced list object itself is assigned to Albums; this method makes no copy and does not
    /// inspect its elements.
    /// </summary>
    public static void property_set_albums(Binding @as, object by, Value @do)
    {
        ((global::Eldelin.Broker.Api.SwimDescription)(by)).Albums = (global::System.Collections.Generic.IList<global::Eldelin.Broker.Api.SwimAlbumDescription>)@as.CoerceValue(@do, typeof(global::System.Collections.Generic.IList<global::Eldelin.Broker.Api.SwimAlbumDescription>));
    }
}
