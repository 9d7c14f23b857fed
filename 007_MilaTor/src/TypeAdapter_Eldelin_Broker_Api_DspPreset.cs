/*
 * Gives a Zendazo.Runtime.Binding the preset's Name through @as.MakeDynamic, and attaches or
 * detaches the binding's Handler1 on the preset's Changed event.
 */
using Zendazo.Runtime;
using System;
using System.Reflection;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;
using System.Runtime.CompilerServices;

public static class TypeAdapter_Eldelin_Broker_Api_DspPreset {
  public static Zendazo.Runtime.Value property_get_name(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DspPreset)by).Name);
  }
  public static void subscribe(Zendazo.Runtime.Binding @as, object by) {
    ((Eldelin.Broker.Api.DspPreset)by).Changed += (Action<Eldelin.Broker.Api.DspPreset>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.DspPreset>),@as,typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(object)}, null));
  }
  public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) {
    ((Eldelin.Broker.Api.DspPreset)by).Changed -= (Action<Eldelin.Broker.Api.DspPreset>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.DspPreset>),@as,typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(object)}, null));
  }
}
