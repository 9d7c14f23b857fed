/*
 * Lets the Zendazo runtime read and write FeaturedGenre and FeaturedAlbum on a FeaturedStyle
 * object. Getters wrap the raw value with the binding's MakeDynamic. Setters coerce the incoming
 * Value to the property's declared type, cast it and assign it.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_FeaturedStyle {
public static Value property_get_featured_genre(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__featured_genre_2786096171472931075_ = ((Eldelin.Broker.Api.FeaturedStyle) r__by).FeaturedGenre;
Value r__featured_genre_2786096171472931075__d1 = @as.MakeDynamic(r__featured_genre_2786096171472931075_);
return r__featured_genre_2786096171472931075__d1;
}public static Value property_get_featured_album(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__featured_album_6777556818688254554_ = ((Eldelin.Broker.Api.FeaturedStyle) r__by).FeaturedAlbum;
Value r__featured_album_6777556818688254554__d1 = @as.MakeDynamic(r__featured_album_6777556818688254554_);
return r__featured_album_6777556818688254554__d1;
}public static void property_set_featured_genre(Zendazo.Runtime.Binding @as, Object r__by, Value r__do) {
                              Eldelin.Broker.Api.FeaturedStyle r__u = (Eldelin.Broker.Api.FeaturedStyle) r__by;
                                                             // The coercion target is FeaturedGenre, the declared
                                                             // type of the property. A non-null result of another
                                                             // type throws InvalidCastException before the
                                                             // assignment, so nothing changes on failure.
                                                             Eldelin.Broker.Api.FeaturedGenre r__value = (Eldelin.Broker.Api.FeaturedGenre)((object)@as.CoerceValue(r__do, typeof(Eldelin.Broker.Api.FeaturedGenre)));
                              r__u.FeaturedGenre = r__value;
                              return;
                              }public static void property_set_featured_album(Zendazo.Runtime.Binding @as, Object r__by, Value r__do) {
                              Eldelin.Broker.Api.FeaturedStyle r__u = (Eldelin.Broker.Api.FeaturedStyle) r__by;
                                                             // This follows the same shape as the setter above,
                                                             // targeting FeaturedAlbum.
                                                             Eldelin.Broker.Api.FeaturedAlbum r__value = (Eldelin.Broker.Api.FeaturedAlbum)((object)@as.CoerceValue(r__do, typeof(Eldelin.Broker.Api.FeaturedAlbum)));
                              r__u.FeaturedAlbum = r__value;
                              return;
                              }}
