/*
 * Lets the Zendazo runtime read and write Label, FeaturedAlbum and Decade on a FeaturedLabelDecade
 * object. Getters cast the target, read one property and wrap it with MakeDynamic. Setters coerce
 * the incoming Value to the property's declared type with CoerceValue, cast the result and assign
 * it. The Label and Decade setters match the ones on FeaturedLabel and FeaturedDecade, so coercion
 * rules are the same for both shapes.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_FeaturedLabelDecade {
public static Value property_get_label(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__label_1682317039412009285_ = ((Eldelin.Broker.Api.FeaturedLabelDecade) r__by).Label;
Value r__label_1682317039412009285__d1 = @as.MakeDynamic(r__label_1682317039412009285_);
return r__label_1682317039412009285__d1;
}public static Value property_get_featured_album(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__featured_album_6777556818688254554_ = ((Eldelin.Broker.Api.FeaturedLabelDecade) r__by).FeaturedAlbum;
Value r__featured_album_6777556818688254554__d1 = @as.MakeDynamic(r__featured_album_6777556818688254554_);
return r__featured_album_6777556818688254554__d1;
}public static Value property_get_decade(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__decade_2930315386022718816_ = ((Eldelin.Broker.Api.FeaturedLabelDecade) r__by).Decade;
Value r__decade_2930315386022718816__d1 = @as.MakeDynamic(r__decade_2930315386022718816_);
return r__decade_2930315386022718816__d1;
}public static void property_set_label(Zendazo.Runtime.Binding @as, Object r__by, Value r__do) {
                              Eldelin.Broker.Api.FeaturedLabelDecade r__u = (Eldelin.Broker.Api.FeaturedLabelDecade) r__by;
                                                             // The string cast lets a null coerced value through,
                                                             // so Label can be cleared by assigning null.
                                                             System.String r__value = (System.String)((object)@as.CoerceValue(r__do, typeof(System.String)));
                              r__u.Label = r__value;
                              return;
                              }public static void property_set_featured_album(Zendazo.Runtime.Binding @as, Object r__by, Value r__do) {
                              Eldelin.Broker.Api.FeaturedLabelDecade r__u = (Eldelin.Broker.Api.FeaturedLabelDecade) r__by;
                                                             Eldelin.Broker.Api.FeaturedAlbum r__value = (Eldelin.Broker.Api.FeaturedAlbum)((object)@as.CoerceValue(r__do, typeof(Eldelin.Broker.Api.FeaturedAlbum)));
                              r__u.FeaturedAlbum = r__value;
                              return;
                              }public static void property_set_decade(Zendazo.Runtime.Binding @as, Object r__by, Value r__do) {
                              Eldelin.Broker.Api.FeaturedLabelDecade r__u = (Eldelin.Broker.Api.FeaturedLabelDecade) r__by;
                                                             // Unlike Label, Decade cannot take null, because
                                                             // unboxing null into Int32 throws
                                                             // NullReferenceException. A coerced Int32 such as
                                                             // 1990 is assigned as is, while a boxed long of the
                                                             // same number throws InvalidCastException.
                                                             System.Int32 r__value = (System.Int32)((object)@as.CoerceValue(r__do, typeof(System.Int32)));
                              r__u.Decade = r__value;
                              return;
                              }}
