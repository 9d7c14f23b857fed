/*
 * Lets the Zendazo runtime read and write three properties of a FeaturedPerformer: Performer, a
 * PerformerLite, and the two strings ClassicalBiography and Biography. Getters cast the untyped
 * target, read the property and wrap it with MakeDynamic. Setters coerce the incoming Value with
 * CoerceValue to the property's declared type, cast the result and assign it. A target that is not
 * a FeaturedPerformer throws InvalidCastException at the first cast.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_FeaturedPerformer {
public static Value property_get_performer(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__performer_4528684072262361084_ = ((Eldelin.Broker.Api.FeaturedPerformer) r__by).Performer;
Value r__performer_4528684072262361084__d1 = @as.MakeDynamic(r__performer_4528684072262361084_);
return r__performer_4528684072262361084__d1;
}public static Value property_get_classical_biography(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__classical_biography_6704414793185133137_ = ((Eldelin.Broker.Api.FeaturedPerformer) r__by).ClassicalBiography;
Value r__classical_biography_6704414793185133137__d1 = @as.MakeDynamic(r__classical_biography_6704414793185133137_);
return r__classical_biography_6704414793185133137__d1;
}public static Value property_get_biography(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__biography_7394799609210415077_ = ((Eldelin.Broker.Api.FeaturedPerformer) r__by).Biography;
Value r__biography_7394799609210415077__d1 = @as.MakeDynamic(r__biography_7394799609210415077_);
return r__biography_7394799609210415077__d1;
}public static void property_set_performer(Zendazo.Runtime.Binding @as, Object r__by, Value r__do) {
                              Eldelin.Broker.Api.FeaturedPerformer r__u = (Eldelin.Broker.Api.FeaturedPerformer) r__by;
                                                             // CoerceValue receives the PerformerLite type. A
                                                             // non-null result of any other type makes the cast
                                                             // throw, and Performer keeps its previous value.
                                                             Eldelin.Broker.Api.PerformerLite r__value = (Eldelin.Broker.Api.PerformerLite)((object)@as.CoerceValue(r__do, typeof(Eldelin.Broker.Api.PerformerLite)));
                              r__u.Performer = r__value;
                              return;
                              }public static void property_set_classical_biography(Zendazo.Runtime.Binding @as, Object r__by, Value r__do) {
                              Eldelin.Broker.Api.FeaturedPerformer r__u = (Eldelin.Broker.Api.FeaturedPerformer) r__by;
                                                             // The two biography setters differ only in the
                                                             // property they assign. In both, a null coerced
                                                             // value passes the string cast and is stored as
                                                             // null.
                                                             System.String r__value = (System.String)((object)@as.CoerceValue(r__do, typeof(System.String)));
                              r__u.ClassicalBiography = r__value;
                              return;
                              }public static void property_set_biography(Zendazo.Runtime.Binding @as, Object r__by, Value r__do) {
                              Eldelin.Broker.Api.FeaturedPerformer r__u = (Eldelin.Broker.Api.FeaturedPerformer) r__by;
                                                             System.String r__value = (System.String)((object)@as.CoerceValue(r__do, typeof(System.String)));
                              r__u.Biography = r__value;
                              return;
                              }}
