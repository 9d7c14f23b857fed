/*
 * Exposes LabelLite to a Binding: getters read a member of the object passed as by and wrap it
 * with context.MakeDynamic, while subscribe and unsubscribe attach or detach the binding's
 * Handler1 method on the label's Changed event.
 */
using QuameRio;
using Zendazo.Runtime;
using System;
using System.Reflection;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_LabelLite {
  public static Value property_get_sort_key(Binding context, object by) {
    return context.MakeDynamic(((LabelLite)by).SortKey);
  }
  public static Value property_get_name(Binding context, object by) {
    return context.MakeDynamic(((LabelLite)by).Name);
  }
  /// <summary>
  /// Builds a delegate closed over context that calls its instance method Handler1(object), passing
  /// the event's LabelLite argument as that object parameter.
  /// </summary>
  public static void subscribe(Binding context, object by) {
    ((LabelLite)by).Changed += (Action<LabelLite>)Delegate.CreateDelegate(typeof(Action<LabelLite>), context, typeof(Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object) }, null));
  }
  /// <summary>
  /// Removal works because delegates compare equal by target and method, so this new delegate
  /// matches the one subscribe added for the same context; if none was added, the event is left
  /// unchanged.
  /// </summary>
  public static void unsubscribe(Binding context, object by) {
    ((LabelLite)by).Changed -= (Action<LabelLite>)Delegate.CreateDelegate(typeof(Action<LabelLite>), context, typeof(Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object) }, null));
  }
}
