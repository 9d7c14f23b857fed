/*
 * Lets the Zendazo runtime read and write Label, a string, and FeaturedAlbum on a FeaturedLabel
 * object. Each getter wraps the property value with MakeDynamic. Each setter coerces the incoming
 * Value to the property's type, casts it and assigns it.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_FeaturedLabel {
public static Value property_get_label(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__label_1682317039412009285_ = ((Eldelin.Broker.Api.FeaturedLabel) r__by).Label;
Value r__label_1682317039412009285__d1 = @as.MakeDynamic(r__label_1682317039412009285_);
return r__label_1682317039412009285__d1;
}public static Value property_get_featured_album(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__featured_album_6777556818688254554_ = ((Eldelin.Broker.Api.FeaturedLabel) r__by).FeaturedAlbum;
Value r__featured_album_6777556818688254554__d1 = @as.MakeDynamic(r__featured_album_6777556818688254554_);
return r__featured_album_6777556818688254554__d1;
}public static void property_set_label(Zendazo.Runtime.Binding @as, Object r__by, Value r__do) {
                              Eldelin.Broker.Api.FeaturedLabel r__u = (Eldelin.Broker.Api.FeaturedLabel) r__by;
                                                             // The cast to String is a reference conversion, so a
                                                             // null coerced result is stored in Label as null
                                                             // rather than throwing. A non-string result throws
                                                             // InvalidCastException.
                                                             System.String r__value = (System.String)((object)@as.CoerceValue(r__do, typeof(System.String)));
                              r__u.Label = r__value;
                              return;
                              }public static void property_set_featured_album(Zendazo.Runtime.Binding @as, Object r__by, Value r__do) {
                              Eldelin.Broker.Api.FeaturedLabel r__u = (Eldelin.Broker.Api.FeaturedLabel) r__by;
                                                             // This follows the same pattern as the label setter,
                                                             // with FeaturedAlbum as the coercion target.
                                                             Eldelin.Broker.Api.FeaturedAlbum r__value = (Eldelin.Broker.Api.FeaturedAlbum)((object)@as.CoerceValue(r__do, typeof(Eldelin.Broker.Api.FeaturedAlbum)));
                              r__u.FeaturedAlbum = r__value;
                              return;
                              }}
