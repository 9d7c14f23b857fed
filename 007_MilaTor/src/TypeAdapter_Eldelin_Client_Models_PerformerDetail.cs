/*
 * Exposes a performer-detail model to the script runtime. Eight getters read the model's property_
 * members and wrap them with MakeDynamic. Only date_order_mode and albums_direction can be set,
 * and each is coerced to its enum type. The remaining functions return single-element arrays of
 * reflection handles to the model's instance methods.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;
public static class TypeAdapter_Eldelin_Client_Models_PerformerDetail {
    /// <summary>
    /// No setter is defined for sections, album_errors or loading_albums, so scripts can only read
    /// them.
    /// </summary>
    public static Value property_get_sections(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Client.Models.PerformerDetail)by).property_sections);
    }

    public static Value property_get_album_errors(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Client.Models.PerformerDetail)by).property_album_errors);
    }

    public static Value property_get_loading_albums(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Client.Models.PerformerDetail)by).property_loading_albums);
    }

    public static Value property_get_is_loaded(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Client.Models.PerformerDetail)by).property_is_loaded);
    }

    public static Value property_get_deleted(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Client.Models.PerformerDetail)by).property_deleted);
    }

    public static Value property_get_performer(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Client.Models.PerformerDetail)by).property_performer);
    }

    /// <summary>
    /// These two ordering settings are the only writable members and are paired with the setters
    /// below.
    /// </summary>
    public static Value property_get_date_order_mode(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Client.Models.PerformerDetail)by).property_date_order_mode);
    }

    public static Value property_get_albums_direction(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Client.Models.PerformerDetail)by).property_albums_direction);
    }

    /// <summary>
    /// The unboxing cast to AlbumDatePreference throws if CoerceValue returns null or a boxed value
    /// of an unrelated type. Coercion therefore has to produce that enum type.
    /// </summary>
    public static void property_set_date_order_mode(Binding @as, object by, Value @do) {
        ((Eldelin.Client.Models.PerformerDetail)by).property_date_order_mode = (Eldelin.Broker.Api.AlbumDatePreference)@as.CoerceValue(@do, typeof(Eldelin.Broker.Api.AlbumDatePreference));
    }

    /// <summary>
    /// The same rule applies for OrderingDirection. This adapter calls nothing after the
    /// assignment.
    /// </summary>
    public static void property_set_albums_direction(Binding @as, object by, Value @do) {
        ((Eldelin.Client.Models.PerformerDetail)by).property_albums_direction = (Eldelin.Broker.Api.OrderingDirection)@as.CoerceValue(@do, typeof(Eldelin.Broker.Api.OrderingDirection));
    }

    /// <summary>
    /// Resolves a parameterless instance method, so only the name and the empty Type array decide
    /// the lookup.
    /// </summary>
    public static MethodBase[] method_refresh_albums() {
        MethodBase[] overloads = new MethodBase[1];
        overloads[0] = typeof(Eldelin.Client.Models.PerformerDetail).GetMethod("method_refresh_albums", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {}, new ParameterModifier[] {});
        return overloads;
    }

    public static MethodBase[] method_discard() {
        MethodBase[] overloads = new MethodBase[1];
        overloads[0] = typeof(Eldelin.Client.Models.PerformerDetail).GetMethod("method_discard", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {}, new ParameterModifier[] {});
        return overloads;
    }

    /// <summary>
    /// The only parameter is an Action&lt;string, DataList&lt;TrackLite&gt;&gt; callback, and it is
    /// matched exactly.
    /// </summary>
    public static MethodBase[] method_get_best_tracks() {
        MethodBase[] overloads = new MethodBase[1];
        overloads[0] = typeof(Eldelin.Client.Models.PerformerDetail).GetMethod("method_get_best_tracks", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(Action<string, Eldelin.Broker.Api.DataList<Eldelin.Broker.Api.TrackLite>>)}, new ParameterModifier[] {});
        return overloads;
    }

    /// <summary>
    /// Unlike the album model's load, this takes no bool: a PerformerBase plus two callbacks,
    /// Action&lt;string, string&gt; and Action&lt;PerformerBase&gt;.
    /// </summary>
    public static MethodBase[] method_load() {
        MethodBase[] overloads = new MethodBase[1];
        overloads[0] = typeof(Eldelin.Client.Models.PerformerDetail).GetMethod("method_load", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.PerformerBase), typeof(Action<string, string>), typeof(Action<Eldelin.Broker.Api.PerformerBase>)}, new ParameterModifier[] {});
        return overloads;
    }

    /// <summary>
    /// Uses the same lookup as the album model's register handler, taking a parameterless Action.
    /// </summary>
    public static MethodBase[] method_register_lazy_handler() {
        MethodBase[] overloads = new MethodBase[1];
        overloads[0] = typeof(Eldelin.Client.Models.PerformerDetail).GetMethod("method_register_lazy_handler", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(Action)}, new ParameterModifier[] {});
        return overloads;
    }

}
