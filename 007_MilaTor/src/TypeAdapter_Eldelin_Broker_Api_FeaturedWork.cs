/*
 * Lets the Zendazo runtime read and write the single Work property of a FeaturedWork. The getter
 * wraps the value with MakeDynamic, and the setter coerces the incoming Value to WorkLite before
 * assigning it.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_FeaturedWork {
public static Value property_get_work(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__work_7820884705711000966_ = ((Eldelin.Broker.Api.FeaturedWork) r__by).Work;
Value r__work_7820884705711000966__d1 = @as.MakeDynamic(r__work_7820884705711000966_);
return r__work_7820884705711000966__d1;
}public static void property_set_work(Zendazo.Runtime.Binding @as, Object r__by, Value r__do) {
                              Eldelin.Broker.Api.FeaturedWork r__u = (Eldelin.Broker.Api.FeaturedWork) r__by;
                                                             // A non-null coerced result that is not a WorkLite
                                                             // throws at the cast, and Work is left unchanged.
                                                             Eldelin.Broker.Api.WorkLite r__value = (Eldelin.Broker.Api.WorkLite)((object)@as.CoerceValue(r__do, typeof(Eldelin.Broker.Api.WorkLite)));
                              r__u.Work = r__value;
                              return;
                              }}
