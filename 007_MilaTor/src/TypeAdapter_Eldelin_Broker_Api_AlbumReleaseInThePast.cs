/*
 * Lets the Zendazo runtime read and write the Period and FeaturedAlbum properties of an
 * AlbumReleaseInThePast object. Getters cast the untyped target, read the property and wrap the
 * result with the binding's MakeDynamic. Setters coerce the incoming Value to the property's
 * declared type with CoerceValue, cast it and assign it. Each method casts the target first, so a
 * target of another type throws InvalidCastException before anything is read or written.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_AlbumReleaseInThePast {
public static Value property_get_period(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__period_1118984454686496490_ = ((Eldelin.Broker.Api.AlbumReleaseInThePast) r__by).Period;
Value r__period_1118984454686496490__d1 = @as.MakeDynamic(r__period_1118984454686496490_);
return r__period_1118984454686496490__d1;
}public static Value property_get_featured_album(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__featured_album_6777556818688254554_ = ((Eldelin.Broker.Api.AlbumReleaseInThePast) r__by).FeaturedAlbum;
Value r__featured_album_6777556818688254554__d1 = @as.MakeDynamic(r__featured_album_6777556818688254554_);
return r__featured_album_6777556818688254554__d1;
}public static void property_set_period(Zendazo.Runtime.Binding @as, Object r__by, Value r__do) {
                              Eldelin.Broker.Api.AlbumReleaseInThePast r__u = (Eldelin.Broker.Api.AlbumReleaseInThePast) r__by;
                                                             // CoerceValue is given the property's type so the
                                                             // runtime converts the dynamic value before the
                                                             // cast. A non-null result of any other type makes
                                                             // the cast throw, and Period keeps its previous
                                                             // value.
                                                             Eldelin.Broker.Api.AlbumReleaseInThePastPeriod r__value = (Eldelin.Broker.Api.AlbumReleaseInThePastPeriod)((object)@as.CoerceValue(r__do, typeof(Eldelin.Broker.Api.AlbumReleaseInThePastPeriod)));
                              r__u.Period = r__value;
                              return;
                              }public static void property_set_featured_album(Zendazo.Runtime.Binding @as, Object r__by, Value r__do) {
                              Eldelin.Broker.Api.AlbumReleaseInThePast r__u = (Eldelin.Broker.Api.AlbumReleaseInThePast) r__by;
                                                             // Follows the same steps as the Period setter. The
                                                             // target type is FeaturedAlbum, the same type the
                                                             // FeaturedAlbum setters in the other adapters coerce
                                                             // to.
                                                             Eldelin.Broker.Api.FeaturedAlbum r__value = (Eldelin.Broker.Api.FeaturedAlbum)((object)@as.CoerceValue(r__do, typeof(Eldelin.Broker.Api.FeaturedAlbum)));
                              r__u.FeaturedAlbum = r__value;
                              return;
                              }}
