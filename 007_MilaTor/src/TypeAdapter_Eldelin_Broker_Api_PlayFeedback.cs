/*
 * Lets a Zendazo.Runtime.Binding read and write the ItemCount and Action of an
 * Eldelin.Broker.Api.PlayFeedback. Getters pass values to @as.MakeDynamic, and setters pass
 * incoming values through @as.CoerceValue.
 */
using Zendazo.Runtime;
using System;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;
using System.Runtime.CompilerServices;

public static class TypeAdapter_Eldelin_Broker_Api_PlayFeedback {
  public static Zendazo.Runtime.Value property_get_item_count(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.PlayFeedback)by).ItemCount);
  }
  public static Zendazo.Runtime.Value property_get_action(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.PlayFeedback)by).Action);
  }
  public static void property_set_item_count(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
    ((Eldelin.Broker.Api.PlayFeedback)by).ItemCount = (int)@as.CoerceValue(@do, typeof(int));
  }
  public static void property_set_action(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
    ((Eldelin.Broker.Api.PlayFeedback)by).Action = (Eldelin.Broker.Api.PlayAction)@as.CoerceValue(@do, typeof(Eldelin.Broker.Api.PlayAction));
  }
}
