/*
 * Lets bindings read and set the current language of a Languages model, and hear about its changes
 * through Binding.Handler1.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_Languages {

  public static Value property_get_current_language(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.Languages)by).CurrentLanguage);
  }

  /// <summary>
  /// The incoming Value is coerced to QuameRio.Language and cast before CurrentLanguage is
  /// assigned. A failed coercion or cast throws before the assignment.
  /// </summary>
  public static void property_set_current_language(Binding @as, object by, Value @do) {
    ((global::Eldelin.Client.Models.Languages)by).CurrentLanguage = (global::QuameRio.Language)@as.CoerceValue(@do, typeof(global::QuameRio.Language));
  }

  /// <summary>
  /// Handler1 is found by reflection on each call, with an exact single object parameter. If
  /// Binding has no such method, GetMethod returns null and CreateDelegate throws.
  /// </summary>
  public static void subscribe(Binding @as, object by) {
    ((global::Eldelin.Client.Models.Languages)by).Changed += ((DataSourceChangedDelegate) Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new [] { typeof(object) }, null)));
  }

  public static void unsubscribe(Binding @as, object by) {
    ((global::Eldelin.Client.Models.Languages)by).Changed -= ((DataSourceChangedDelegate) Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new [] { typeof(object) }, null)));
  }

}
