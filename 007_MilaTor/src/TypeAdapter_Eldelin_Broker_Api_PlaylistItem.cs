// x:fullname Eldelin.Broker.Api.PlaylistItem

using System;
using System.Linq;
using System.Reflection;
using Zendazo.Runtime;

// return type is an adaptable type
// input type is adaptable
// property_get_track returns bindable type
// property_get_playlist_item_id returns bindable type
// property_get_index returns bindable type
public static class TypeAdapter_Eldelin_Broker_Api_PlaylistItem
{
    /// <summary>
    /// Casts the untyped target to PlaylistItem and wraps Track with MakeDynamic. A target of the
    /// wrong type, or a null one, throws before anything is wrapped.
    /// </summary>
    public static Value property_get_track(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.PlaylistItem)(by)).Track);
    }
    public static Value property_get_playlist_item_id(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.PlaylistItem)(by)).PlaylistItemId);
    }
    public static Value property_get_index(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.PlaylistItem)(by)).Index);
    }
    /// <summary>
    /// This uses the same Changed hookup as the Playlist adapter, with Action&lt;PlaylistItem&gt;
    /// as the delegate type. Handler1 is resolved by reflection on every call.
    /// </summary>
    public static void subscribe(Binding @as, object by)
    {
        global::Eldelin.Broker.Api.PlaylistItem value = (global::Eldelin.Broker.Api.PlaylistItem)by;
        {
            value.Changed += (global::System.Action<global::Eldelin.Broker.Api.PlaylistItem>)Delegate.CreateDelegate(typeof(global::System.Action<global::Eldelin.Broker.Api.PlaylistItem>), @as, typeof(Binding).GetMethod("Handler1", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[] { typeof(object) }, null));
        }
    }
    /// <summary>
    /// The new delegate equals the one added in subscribe because its target and method match, so
    /// -= detaches one copy. With nothing attached, it has no effect.
    /// </summary>
    public static void unsubscribe(Binding @as, object by)
    {
        global::Eldelin.Broker.Api.PlaylistItem value = (global::Eldelin.Broker.Api.PlaylistItem)by;
        {
            value.Changed -= (global::System.Action<global::Eldelin.Broker.Api.PlaylistItem>)Delegate.CreateDelegate(typeof(global::System.Action<global::Eldelin.Broker.Api.PlaylistItem>), @as, typeof(Binding).GetMethod("Handler1", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[] { typeof(object) }, null));
        }
    }
}
