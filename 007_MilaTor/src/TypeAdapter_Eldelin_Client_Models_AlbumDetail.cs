/*
 * Exposes an album-detail model to the script runtime. Five read-only getters pass the model's
 * property_ members to MakeDynamic, and four functions return reflection handles to the model's
 * own instance methods. Because those handles are instance methods, they are invoked with the
 * AlbumDetail object as the target.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;
public static class TypeAdapter_Eldelin_Client_Models_AlbumDetail {
    /// <summary>
    /// No setters exist in this adapter, so scripts can read is_loaded, deleted, album, credits and
    /// discs but cannot assign them here.
    /// </summary>
    public static Value property_get_is_loaded(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumDetail)by).property_is_loaded);
    }

    public static Value property_get_deleted(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumDetail)by).property_deleted);
    }

    public static Value property_get_album(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumDetail)by).property_album);
    }

    public static Value property_get_credits(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumDetail)by).property_credits);
    }

    public static Value property_get_discs(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumDetail)by).property_discs);
    }

    public static MethodBase[] method_discard() {
        MethodBase[] overloads = new MethodBase[1];
        overloads[0] = typeof(Eldelin.Client.Models.AlbumDetail).GetMethod("method_discard", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {}, new ParameterModifier[] {});
        return overloads;
    }

    /// <summary>
    /// The lookup pins six parameter types in order: an Album; GetAlbumsMode, AlbumDatePreference,
    /// AlbumOrdering and OrderingDirection; then an Action&lt;object&gt; callback. Reordering or
    /// retyping any of them on the model makes GetMethod return null.
    /// </summary>
    public static MethodBase[] method_get_albums() {
        MethodBase[] overloads = new MethodBase[1];
        overloads[0] = typeof(Eldelin.Client.Models.AlbumDetail).GetMethod("method_get_albums", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.Album), typeof(Eldelin.Broker.Api.GetAlbumsMode), typeof(Eldelin.Broker.Api.AlbumDatePreference), typeof(Eldelin.Broker.Api.AlbumOrdering), typeof(Eldelin.Broker.Api.OrderingDirection), typeof(Action<object>)}, new ParameterModifier[] {});
        return overloads;
    }

    /// <summary>
    /// Matches method_load exactly: an AlbumBase, a bool, then two callbacks, Action&lt;string,
    /// string&gt; and Action&lt;AlbumBase&gt;.
    /// </summary>
    public static MethodBase[] method_load() {
        MethodBase[] overloads = new MethodBase[1];
        overloads[0] = typeof(Eldelin.Client.Models.AlbumDetail).GetMethod("method_load", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.AlbumBase), typeof(bool), typeof(Action<string, string>), typeof(Action<Eldelin.Broker.Api.AlbumBase>)}, new ParameterModifier[] {});
        return overloads;
    }

    /// <summary>
    /// Takes a parameterless Action and is resolved on the instance like the other model methods.
    /// </summary>
    public static MethodBase[] method_register_lazy_handler() {
        MethodBase[] overloads = new MethodBase[1];
        overloads[0] = typeof(Eldelin.Client.Models.AlbumDetail).GetMethod("method_register_lazy_handler", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(Action)}, new ParameterModifier[] {});
        return overloads;
    }

}
