// x:fullname Eldelin.Broker.Api.Playlist

using System;
using System.Collections.Generic;
using System.Reflection;
using Zendazo.Runtime;

// return type is an adaptable type
// input type is adaptable
// property_get_type returns bindable type
// property_get_tags returns bindable type
// property_get_profile returns bindable type
// property_get_name returns bindable type
// property_get_length_seconds returns bindable type
// property_get_item_count returns bindable type
// property_get_is_read_only returns bindable type
// property_get_is_playable returns bindable type
// property_get_is_export_supported returns bindable type
// property_get_is_deletable returns bindable type
// property_get_images returns bindable type
// property_get_contains_library_items returns bindable type
public static class TypeAdapter_Eldelin_Broker_Api_Playlist
{
    /// <summary>
    /// Each property_get_ method casts the untyped target to Playlist, reads one property and
    /// passes it to the binding's MakeDynamic, so the caller gets a Value instead of the raw
    /// property type. A target of another type throws InvalidCastException. A null target throws
    /// NullReferenceException before MakeDynamic is reached.
    /// </summary>
    public static Value property_get_type(Binding @as, object by)
    {
        // Nothing is cached here, so each call reads the property again.
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.Playlist)(by)).Type);
    }
    public static Value property_get_tags(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.Playlist)(by)).Tags);
    }
    public static Value property_get_profile(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.Playlist)(by)).Profile);
    }
    public static Value property_get_name(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.Playlist)(by)).Name);
    }
    public static Value property_get_length_seconds(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.Playlist)(by)).LengthSeconds);
    }
    public static Value property_get_item_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.Playlist)(by)).ItemCount);
    }
    public static Value property_get_is_read_only(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.Playlist)(by)).IsReadOnly);
    }
    public static Value property_get_is_playable(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.Playlist)(by)).IsPlayable);
    }
    public static Value property_get_is_export_supported(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.Playlist)(by)).IsExportSupported);
    }
    public static Value property_get_is_deletable(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.Playlist)(by)).IsDeletable);
    }
    public static Value property_get_images(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.Playlist)(by)).Images);
    }
    public static Value property_get_contains_library_items(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.Playlist)(by)).ContainsLibraryItems);
    }
    /// <summary>
    /// Each method_ lookup returns a one-element array holding the static helper of the same name
    /// on brooexposure_BROKERPlaylist. That helper takes the Playlist as its first parameter
    /// instead of as a receiver, so the playlist is passed as an ordinary argument. The Type array
    /// must match the helper's parameter list exactly. If no such overload exists, GetMethod
    /// returns null and the array holds a null element.
    /// </summary>
    public static MethodBase[] method_move_items_to()
    {
        // The parameter list is Playlist, Playlist, then IEnumerable<PlaylistItem>. The first
        // position is the one every helper here uses for the Playlist; the second is an ordinary
        // argument of the same type.
        return new MethodBase[] { typeof(global::Eldelin.Client.Models.brooexposure_BROKERPlaylist).GetMethod("method_move_items_to", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static), null, new Type[] { typeof(global::Eldelin.Broker.Api.Playlist), typeof(global::Eldelin.Broker.Api.Playlist), typeof(global::System.Collections.Generic.IEnumerable<global::Eldelin.Broker.Api.PlaylistItem>) }, null) };
    }
    public static MethodBase[] method_copy_items_to()
    {
        // This has the same signature as method_move_items_to, so the two lookups differ only by
        // name.
        return new MethodBase[] { typeof(global::Eldelin.Client.Models.brooexposure_BROKERPlaylist).GetMethod("method_copy_items_to", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static), null, new Type[] { typeof(global::Eldelin.Broker.Api.Playlist), typeof(global::Eldelin.Broker.Api.Playlist), typeof(global::System.Collections.Generic.IEnumerable<global::Eldelin.Broker.Api.PlaylistItem>) }, null) };
    }
    public static MethodBase[] method_move_item()
    {
        // The lookup expects a PlaylistItemBrowser, two plain int values and an Action<string>, in
        // that order.
        return new MethodBase[] { typeof(global::Eldelin.Client.Models.brooexposure_BROKERPlaylist).GetMethod("method_move_item", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static), null, new Type[] { typeof(global::Eldelin.Broker.Api.Playlist), typeof(global::Eldelin.Client.Models.PlaylistItemBrowser), typeof(int), typeof(int), typeof(global::System.Action<string>) }, null) };
    }
    public static MethodBase[] method_remove_items()
    {
        // This takes IList rather than the IEnumerable used by the move and copy helpers. A helper
        // declared with a concrete list type would not match this lookup.
        return new MethodBase[] { typeof(global::Eldelin.Client.Models.brooexposure_BROKERPlaylist).GetMethod("method_remove_items", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static), null, new Type[] { typeof(global::Eldelin.Broker.Api.Playlist), typeof(global::System.Collections.Generic.IList<global::Eldelin.Broker.Api.PlaylistItem>) }, null) };
    }
    public static MethodBase[] method_get_item_browser()
    {
        return new MethodBase[] { typeof(global::Eldelin.Client.Models.brooexposure_BROKERPlaylist).GetMethod("method_get_item_browser", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static), null, new Type[] { typeof(global::Eldelin.Broker.Api.Playlist) }, null) };
    }
    public static MethodBase[] method_add_disc()
    {
        // The order is Playlist, int, Album, with the int ahead of the Album.
        return new MethodBase[] { typeof(global::Eldelin.Client.Models.brooexposure_BROKERPlaylist).GetMethod("method_add_disc", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static), null, new Type[] { typeof(global::Eldelin.Broker.Api.Playlist), typeof(int), typeof(global::Eldelin.Broker.Api.Album) }, null) };
    }
    public static MethodBase[] method_add_playlists()
    {
        return new MethodBase[] { typeof(global::Eldelin.Client.Models.brooexposure_BROKERPlaylist).GetMethod("method_add_playlists", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static), null, new Type[] { typeof(global::Eldelin.Broker.Api.Playlist), typeof(global::System.Collections.Generic.IList<global::Eldelin.Broker.Api.Playlist>) }, null) };
    }
    public static MethodBase[] method_add_performances()
    {
        return new MethodBase[] { typeof(global::Eldelin.Client.Models.brooexposure_BROKERPlaylist).GetMethod("method_add_performances", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static), null, new Type[] { typeof(global::Eldelin.Broker.Api.Playlist), typeof(global::System.Collections.Generic.IList<global::Eldelin.Broker.Api.PerformanceBase>) }, null) };
    }
    public static MethodBase[] method_add_composers()
    {
        // Composers and performers are both passed as IList<PerformerBase>, while performances use
        // IList<PerformanceBase>.
        return new MethodBase[] { typeof(global::Eldelin.Client.Models.brooexposure_BROKERPlaylist).GetMethod("method_add_composers", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static), null, new Type[] { typeof(global::Eldelin.Broker.Api.Playlist), typeof(global::System.Collections.Generic.IList<global::Eldelin.Broker.Api.PerformerBase>) }, null) };
    }
    public static MethodBase[] method_add_performers()
    {
        return new MethodBase[] { typeof(global::Eldelin.Client.Models.brooexposure_BROKERPlaylist).GetMethod("method_add_performers", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static), null, new Type[] { typeof(global::Eldelin.Broker.Api.Playlist), typeof(global::System.Collections.Generic.IList<global::Eldelin.Broker.Api.PerformerBase>) }, null) };
    }
    public static MethodBase[] method_add_media()
    {
        // Media are given as an IList<long>, not as model objects.
        return new MethodBase[] { typeof(global::Eldelin.Client.Models.brooexposure_BROKERPlaylist).GetMethod("method_add_media", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static), null, new Type[] { typeof(global::Eldelin.Broker.Api.Playlist), typeof(global::System.Collections.Generic.IList<long>) }, null) };
    }
    public static MethodBase[] method_delete()
    {
        // Delete pairs the playlist with an Action<string>, the same trailing parameter that
        // method_move_item has.
        return new MethodBase[] { typeof(global::Eldelin.Client.Models.brooexposure_BROKERPlaylist).GetMethod("method_delete", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static), null, new Type[] { typeof(global::Eldelin.Broker.Api.Playlist), typeof(global::System.Action<string>) }, null) };
    }
    public static void subscribe(Binding @as, object by)
    {
        global::Eldelin.Broker.Api.Playlist value = (global::Eldelin.Broker.Api.Playlist)by;
        {
            value.Changed += (global::System.Action<global::Eldelin.Broker.Api.Playlist>)Delegate.CreateDelegate(typeof(global::System.Action<global::Eldelin.Broker.Api.Playlist>), @as, typeof(Binding).GetMethod("Handler1", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[] { typeof(object) }, null));
        }
    }
    /// <summary>
    /// Builds a fresh delegate instead of keeping the one subscribe made. Removal still works
    /// because delegates compare equal when their target and method match, so this removes one
    /// handler that subscribe added for the same binding. If none was added, -= leaves the event
    /// unchanged. Changing the handler name or the target in only one of the two methods would
    /// leave the handler attached.
    /// </summary>
    public static void unsubscribe(Binding @as, object by)
    {
        global::Eldelin.Broker.Api.Playlist value = (global::Eldelin.Broker.Api.Playlist)by;
        {
            value.Changed -= (global::System.Action<global::Eldelin.Broker.Api.Playlist>)Delegate.CreateDelegate(typeof(global::System.Action<global::Eldelin.Broker.Api.Playlist>), @as, typeof(Binding).GetMethod("Handler1", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[] { typeof(object) }, null));
        }
    }
}
