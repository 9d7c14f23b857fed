/*
 * Exposes Eldelin.Broker.Api.Performance to the binding layer, routing most reads through static
 * helpers on brooexposure_BROKERPerformance instead of the object's own members. Five getters pass
 * the cast Performance to those helpers and wrap the result with MakeDynamic, while tracks reads
 * the Tracks property directly. Subscription is also delegated: the helper receives the
 * Performance and the binding's _cx field rather than a delegate.
 */
using Zendazo.Runtime;
using System;

public static class TypeAdapter_Eldelin_Broker_Api_Performance
  {
    /// <summary>
    /// Each getter makes one helper call and wraps whatever it returns unchanged; date, date1 and
    /// date2 are three separate helper calls.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_credits(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERPerformance.property_get_credits((Eldelin.Broker.Api.Performance)by)); }
    public static Zendazo.Runtime.Value property_get_date2(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERPerformance.property_get_date2((Eldelin.Broker.Api.Performance)by)); }
    public static Zendazo.Runtime.Value property_get_date1(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERPerformance.property_get_date1((Eldelin.Broker.Api.Performance)by)); }
    public static Zendazo.Runtime.Value property_get_date(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERPerformance.property_get_date((Eldelin.Broker.Api.Performance)by)); }
    public static Zendazo.Runtime.Value property_get_location(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERPerformance.property_get_location((Eldelin.Broker.Api.Performance)by)); }
    public static Zendazo.Runtime.Value property_get_tracks(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Broker.Api.Performance)by).Tracks); }
    public static void subscribe(Zendazo.Runtime.Binding @as, object by) { Eldelin.Client.Models.brooexposure_BROKERPerformance.Subscribe((Eldelin.Broker.Api.Performance)by, @as._cx); }
    /// <summary>
    /// Takes the same two arguments as subscribe, read from the same binding.
    /// </summary>
    public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) { Eldelin.Client.Models.brooexposure_BROKERPerformance.Unsubscribe((Eldelin.Broker.Api.Performance)by, @as._cx); }
  }
