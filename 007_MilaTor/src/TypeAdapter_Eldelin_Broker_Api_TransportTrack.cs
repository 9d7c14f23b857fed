// x:fullname Eldelin.Broker.Api.TransportTrack

using System;
using System.Reflection;
using Zendazo.Runtime;

// return type is an adaptable type
// input type is adaptable
// property_get_track returns bindable type
// property_get_profile_id returns bindable type
// property_get_playlist_item_id returns bindable type
// property_get_is_current returns bindable type
public static class TypeAdapter_Eldelin_Broker_Api_TransportTrack
{
    /// <summary>
    /// Each getter casts the target to TransportTrack and wraps one property with MakeDynamic. A
    /// wrong type or a null target throws before any Value is produced.
    /// </summary>
    public static Value property_get_track(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.TransportTrack)(by)).Track);
    }
    public static Value property_get_profile_id(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.TransportTrack)(by)).ProfileId);
    }
    public static Value property_get_playlist_item_id(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.TransportTrack)(by)).PlaylistItemId);
    }
    /// <summary>
    /// IsCurrent is read on every call, so the Value shows the state at the moment of the call.
    /// </summary>
    public static Value property_get_is_current(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.TransportTrack)(by)).IsCurrent);
    }
    public static void subscribe(Binding @as, object by)
    {
        global::Eldelin.Broker.Api.TransportTrack value = (global::Eldelin.Broker.Api.TransportTrack)by;
        {
            value.Changed += (global::System.Action<global::Eldelin.Broker.Api.TransportTrack>)Delegate.CreateDelegate(typeof(global::System.Action<global::Eldelin.Broker.Api.TransportTrack>), @as, typeof(Binding).GetMethod("Handler1", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[] { typeof(object) }, null));
        }
    }
    /// <summary>
    /// Rebuilds the same delegate so that -= finds the one subscribe added, since delegate equality
    /// compares target and method.
    /// </summary>
    public static void unsubscribe(Binding @as, object by)
    {
        global::Eldelin.Broker.Api.TransportTrack value = (global::Eldelin.Broker.Api.TransportTrack)by;
        {
            value.Changed -= (global::System.Action<global::Eldelin.Broker.Api.TransportTrack>)Delegate.CreateDelegate(typeof(global::System.Action<global::Eldelin.Broker.Api.TransportTrack>), @as, typeof(Binding).GetMethod("Handler1", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[] { typeof(object) }, null));
        }
    }
}
