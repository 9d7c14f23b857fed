/*
 * Lets the Zendazo runtime read and write Performers and FeaturedTrack on a TrackCollaboration
 * object. Getters cast the target, read the property and wrap it with MakeDynamic. Setters coerce
 * the incoming Value to the property's declared type with CoerceValue, cast it and assign it. A
 * target of another type throws InvalidCastException at the first cast.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_TrackCollaboration {
public static Value property_get_performers(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__performers_8928413388166677063_ = ((Eldelin.Broker.Api.TrackCollaboration) r__by).Performers;
Value r__performers_8928413388166677063__d1 = @as.MakeDynamic(r__performers_8928413388166677063_);
return r__performers_8928413388166677063__d1;
}public static Value property_get_featured_track(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__featured_track_3538047305394209622_ = ((Eldelin.Broker.Api.TrackCollaboration) r__by).FeaturedTrack;
Value r__featured_track_3538047305394209622__d1 = @as.MakeDynamic(r__featured_track_3538047305394209622_);
return r__featured_track_3538047305394209622__d1;
}public static void property_set_performers(Zendazo.Runtime.Binding @as, Object r__by, Value r__do) {
                              Eldelin.Broker.Api.TrackCollaboration r__u = (Eldelin.Broker.Api.TrackCollaboration) r__by;
                                                             // Performers is typed as the generic DataList of
                                                             // PerformerLite, and the coercion asks for exactly
                                                             // that closed type. A DataList with another element
                                                             // type, or any other collection, therefore throws at
                                                             // the cast instead of being assigned.
                                                             Eldelin.Broker.Api.DataList<Eldelin.Broker.Api.PerformerLite> r__value = (Eldelin.Broker.Api.DataList<Eldelin.Broker.Api.PerformerLite>)((object)@as.CoerceValue(r__do, typeof(Eldelin.Broker.Api.DataList<Eldelin.Broker.Api.PerformerLite>)));
                              r__u.Performers = r__value;
                              return;
                              }public static void property_set_featured_track(Zendazo.Runtime.Binding @as, Object r__by, Value r__do) {
                              Eldelin.Broker.Api.TrackCollaboration r__u = (Eldelin.Broker.Api.TrackCollaboration) r__by;
                                                             // The FeaturedTrack setter uses the same rule, with
                                                             // a mismatched type throwing before the assignment.
                                                             Eldelin.Broker.Api.FeaturedTrack r__value = (Eldelin.Broker.Api.FeaturedTrack)((object)@as.CoerceValue(r__do, typeof(Eldelin.Broker.Api.FeaturedTrack)));
                              r__u.FeaturedTrack = r__value;
                              return;
                              }}
