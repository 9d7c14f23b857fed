/*
 * Lets the Zendazo runtime read and write the single Track property of a FeaturedTrack. The getter
 * wraps the value with MakeDynamic, and the setter coerces the incoming Value to TrackLite before
 * assigning it.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_FeaturedTrack {
public static Value property_get_track(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__track_1730207189835942054_ = ((Eldelin.Broker.Api.FeaturedTrack) r__by).Track;
Value r__track_1730207189835942054__d1 = @as.MakeDynamic(r__track_1730207189835942054_);
return r__track_1730207189835942054__d1;
}public static void property_set_track(Zendazo.Runtime.Binding @as, Object r__by, Value r__do) {
                              Eldelin.Broker.Api.FeaturedTrack r__u = (Eldelin.Broker.Api.FeaturedTrack) r__by;
                                                             // A non-null coerced result that is not a TrackLite
                                                             // throws at the cast, and Track is left as it was.
                                                             Eldelin.Broker.Api.TrackLite r__value = (Eldelin.Broker.Api.TrackLite)((object)@as.CoerceValue(r__do, typeof(Eldelin.Broker.Api.TrackLite)));
                              r__u.Track = r__value;
                              return;
                              }}
