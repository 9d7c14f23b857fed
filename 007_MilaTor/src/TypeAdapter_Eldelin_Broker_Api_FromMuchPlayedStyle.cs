/*
 * Lets the Zendazo runtime read and write Style, a string, and FeaturedAlbum on a
 * FromMuchPlayedStyle object. Getters cast the target, read the property and wrap it with
 * MakeDynamic. Setters coerce the incoming Value to the declared type with CoerceValue, cast it
 * and assign it.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_FromMuchPlayedStyle {
public static Value property_get_style(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__style_2722542911558882687_ = ((Eldelin.Broker.Api.FromMuchPlayedStyle) r__by).Style;
Value r__style_2722542911558882687__d1 = @as.MakeDynamic(r__style_2722542911558882687_);
return r__style_2722542911558882687__d1;
}public static Value property_get_featured_album(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__featured_album_6777556818688254554_ = ((Eldelin.Broker.Api.FromMuchPlayedStyle) r__by).FeaturedAlbum;
Value r__featured_album_6777556818688254554__d1 = @as.MakeDynamic(r__featured_album_6777556818688254554_);
return r__featured_album_6777556818688254554__d1;
}public static void property_set_style(Zendazo.Runtime.Binding @as, Object r__by, Value r__do) {
                              Eldelin.Broker.Api.FromMuchPlayedStyle r__u = (Eldelin.Broker.Api.FromMuchPlayedStyle) r__by;
                                                             // Style is typed String, so a null coerced result is
                                                             // stored as null, and any non-string result throws
                                                             // InvalidCastException before the assignment.
                                                             System.String r__value = (System.String)((object)@as.CoerceValue(r__do, typeof(System.String)));
                              r__u.Style = r__value;
                              return;
                              }public static void property_set_featured_album(Zendazo.Runtime.Binding @as, Object r__by, Value r__do) {
                              Eldelin.Broker.Api.FromMuchPlayedStyle r__u = (Eldelin.Broker.Api.FromMuchPlayedStyle) r__by;
                                                             // The FeaturedAlbum setter has the same failure
                                                             // rule: the cast throws on a mismatched type and the
                                                             // property stays unchanged.
                                                             Eldelin.Broker.Api.FeaturedAlbum r__value = (Eldelin.Broker.Api.FeaturedAlbum)((object)@as.CoerceValue(r__do, typeof(Eldelin.Broker.Api.FeaturedAlbum)));
                              r__u.FeaturedAlbum = r__value;
                              return;
                              }}
