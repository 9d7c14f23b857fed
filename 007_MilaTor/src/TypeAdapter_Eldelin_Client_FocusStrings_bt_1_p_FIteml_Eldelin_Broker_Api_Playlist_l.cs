/*
 * Lets the Zendazo runtime read and write the two fields of a FocusStrings<Playlist>.FItem:
 * property_plus_minus, a string, and property_item, a Playlist. Getters cast the target, read the
 * member and wrap it with MakeDynamic. Setters coerce the incoming Value to the member's type,
 * cast it and assign it.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Client_FocusStrings_bt_1_p_FIteml_Eldelin_Broker_Api_Playlist_l {
public static Value property_get_plus_minus(Zendazo.Runtime.Binding @as, Object r__by) {
    // The target must be the FItem nested in FocusStrings closed over Playlist. An FItem from
    // another closed FocusStrings, such as the String one, is a different type and fails this
    // cast.
    var r__value = ((Eldelin.Client.FocusStrings<Eldelin.Broker.Api.Playlist>.FItem)r__by).property_plus_minus;
    var r__dyn = @as.MakeDynamic(r__value);
    return r__dyn;
}public static Value property_get_item(Zendazo.Runtime.Binding @as, Object r__by) {
    var r__value = ((Eldelin.Client.FocusStrings<Eldelin.Broker.Api.Playlist>.FItem)r__by).property_item;
    var r__dyn = @as.MakeDynamic(r__value);
    return r__dyn;
}public static void property_set_plus_minus(Zendazo.Runtime.Binding @as, Object r__by, Value r__do) {
                              Eldelin.Client.FocusStrings<Eldelin.Broker.Api.Playlist>.FItem r__u = (Eldelin.Client.FocusStrings<Eldelin.Broker.Api.Playlist>.FItem) r__by;
                                                             System.String r__value = (System.String)((object)@as.CoerceValue(r__do, typeof(System.String)));
                              r__u.property_plus_minus = r__value;
                              return;
                              }public static void property_set_item(Zendazo.Runtime.Binding @as, Object r__by, Value r__do) {
                              Eldelin.Client.FocusStrings<Eldelin.Broker.Api.Playlist>.FItem r__u = (Eldelin.Client.FocusStrings<Eldelin.Broker.Api.Playlist>.FItem) r__by;
                                                             // The coercion target is Playlist, which matches the
                                                             // generic argument of this FocusStrings. A non-null
                                                             // result of another type throws
                                                             // InvalidCastException.
                                                             Eldelin.Broker.Api.Playlist r__value = (Eldelin.Broker.Api.Playlist)((object)@as.CoerceValue(r__do, typeof(Eldelin.Broker.Api.Playlist)));
                              r__u.property_item = r__value;
                              return;
                              }}
