/*
 * Routes a FakePerformer's Changed event to a Binding. Here the event is an Action<PerformerLite>,
 * so the PerformerLite passed with each change reaches Binding.Handler1 as its object argument.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_FakePerformer {

  public static void subscribe(Binding @as, object by) {
    ((global::Eldelin.Client.Models.FakePerformer)by).Changed += ((Action<Eldelin.Broker.Api.PerformerLite>) Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.PerformerLite>), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new [] { typeof(object) }, null)));
  }

  /// <summary>
  /// Removal works because a new delegate with the same Binding target and Handler1 method equals
  /// the one added earlier.
  /// </summary>
  public static void unsubscribe(Binding @as, object by) {
    ((global::Eldelin.Client.Models.FakePerformer)by).Changed -= ((Action<Eldelin.Broker.Api.PerformerLite>) Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.PerformerLite>), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new [] { typeof(object) }, null)));
  }

}
