/*
 * Connects an Alerts collection to the binding runtime. Its count is read directly, and four
 * operations are published as reflected methods for the runtime to invoke. The two handler setters
 * resolve to static helpers on brooexposure_Alerts that take the Alerts instance first, while
 * Generate and DismissAlert are instance methods. Change notifications reach the Binding through
 * subscribe and unsubscribe, which should be called in matching pairs on the same Binding and
 * Alerts.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_Alerts {

  public static Value property_get_count(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.Alerts)by).Count);
  }

  /// <summary>
  /// Each method_* lookup returns a one-element array. GetMethod matches parameter types exactly
  /// and leaves null in that slot if nothing matches.
  /// </summary>
  public static System.Reflection.MethodBase[] method_set_dismissed_alert_handler() {
    var result = new System.Reflection.MethodBase[1];
    result[0] = typeof(global::Eldelin.Client.Models.brooexposure_Alerts).GetMethod("method_set_dismissed_alert_handler", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new [] { typeof(global::Eldelin.Client.Models.Alerts), typeof(global::Eldelin.Client.Models.brooexposure_Alerts.AlertHandler) }, null);
    return result;
  }

  public static System.Reflection.MethodBase[] method_set_new_alert_handler() {
    var result = new System.Reflection.MethodBase[1];
    result[0] = typeof(global::Eldelin.Client.Models.brooexposure_Alerts).GetMethod("method_set_new_alert_handler", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new [] { typeof(global::Eldelin.Client.Models.Alerts), typeof(global::Eldelin.Client.Models.brooexposure_Alerts.AlertHandler) }, null);
    return result;
  }

  public static System.Reflection.MethodBase[] method_generate() {
    var result = new System.Reflection.MethodBase[1];
    // Generate is looked up by its full signature: a nullable Guid, two strings and a bool, in
    // that order.
    result[0] = typeof(global::Eldelin.Client.Models.Alerts).GetMethod("Generate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new [] { typeof(global::System.Nullable<System.Guid>), typeof(string), typeof(string), typeof(bool) }, null);
    return result;
  }

  public static System.Reflection.MethodBase[] method_dismiss_alert() {
    var result = new System.Reflection.MethodBase[1];
    result[0] = typeof(global::Eldelin.Client.Models.Alerts).GetMethod("DismissAlert", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new [] { typeof(global::Eldelin.Client.Models.Alert) }, null);
    return result;
  }

  /// <summary>
  /// Builds a DataSourceChangedDelegate bound to this Binding's Handler1(object) and adds it to
  /// Changed. Calling this twice adds two handlers, so one change then fires Handler1 twice.
  /// </summary>
  public static void subscribe(Binding @as, object by) {
    ((global::Eldelin.Client.Models.Alerts)by).Changed += ((DataSourceChangedDelegate) Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new [] { typeof(object) }, null)));
  }

  /// <summary>
  /// A fresh delegate with the same target and method compares equal to the one added, so -=
  /// removes it. Without a prior subscribe it removes nothing.
  /// </summary>
  public static void unsubscribe(Binding @as, object by) {
    ((global::Eldelin.Client.Models.Alerts)by).Changed -= ((DataSourceChangedDelegate) Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new [] { typeof(object) }, null)));
  }

}
