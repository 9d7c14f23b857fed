/*
 * Exposes ZalsabexBridgeUpdates to bindings through five read-only values (update mode, status,
 * progress, current version and available version) and five reflected instance methods the runtime
 * can invoke. Four of those methods take no parameters; SetUpdateMode takes a string and an
 * Action. Changed is an Action<ZalsabexBridgeUpdates>, so each notification hands the model itself
 * to Binding.Handler1.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_ZalsabexBridgeUpdates {

  /// <summary>
  /// Each getter reads the live property on every call, so a binding sees the model's value at the
  /// moment it asks. Nothing is cached here.
  /// </summary>
  public static Value property_get_update_mode(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.ZalsabexBridgeUpdates)by).UpdateMode);
  }

  public static Value property_get_status(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.ZalsabexBridgeUpdates)by).Status);
  }

  public static Value property_get_progress(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.ZalsabexBridgeUpdates)by).Progress);
  }

  public static Value property_get_current_version(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.ZalsabexBridgeUpdates)by).CurrentVersion);
  }

  public static Value property_get_available_version(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.ZalsabexBridgeUpdates)by).AvailableVersion);
  }

  public static System.Reflection.MethodBase[] method_set_update_mode() {
    var result = new System.Reflection.MethodBase[1];
    // SetUpdateMode is matched by its exact (string, Action) signature. An overload with other
    // parameters would not be found, and the slot would be null.
    result[0] = typeof(global::Eldelin.Client.Models.ZalsabexBridgeUpdates).GetMethod("SetUpdateMode", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new [] { typeof(string), typeof(Action) }, null);
    return result;
  }

  public static System.Reflection.MethodBase[] method_relaunch() {
    var result = new System.Reflection.MethodBase[1];
    // The remaining lookups pass new Type[0], which selects only the overload with no parameters.
    result[0] = typeof(global::Eldelin.Client.Models.ZalsabexBridgeUpdates).GetMethod("Relaunch", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null);
    return result;
  }

  public static System.Reflection.MethodBase[] method_download_and_install_and_relaunch() {
    var result = new System.Reflection.MethodBase[1];
    result[0] = typeof(global::Eldelin.Client.Models.ZalsabexBridgeUpdates).GetMethod("DownloadAndInstallAndRelaunch", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null);
    return result;
  }

  public static System.Reflection.MethodBase[] method_download_and_install() {
    var result = new System.Reflection.MethodBase[1];
    result[0] = typeof(global::Eldelin.Client.Models.ZalsabexBridgeUpdates).GetMethod("DownloadAndInstall", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null);
    return result;
  }

  public static System.Reflection.MethodBase[] method_check_for_updates() {
    var result = new System.Reflection.MethodBase[1];
    // Each call repeats the reflection lookup and allocates a new array; nothing is cached between
    // calls.
    result[0] = typeof(global::Eldelin.Client.Models.ZalsabexBridgeUpdates).GetMethod("CheckForUpdates", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null);
    return result;
  }

  /// <summary>
  /// The delegate type is Action&lt;ZalsabexBridgeUpdates&gt; to match Changed. CreateDelegate
  /// binds it to this Binding's Handler1(object), which accepts the model as object.
  /// </summary>
  public static void subscribe(Binding @as, object by) {
    ((global::Eldelin.Client.Models.ZalsabexBridgeUpdates)by).Changed += ((Action<global::Eldelin.Client.Models.ZalsabexBridgeUpdates>) Delegate.CreateDelegate(typeof(Action<global::Eldelin.Client.Models.ZalsabexBridgeUpdates>), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new [] { typeof(object) }, null)));
  }

  /// <summary>
  /// unsubscribe rebuilds an equal delegate from the same target and method, so it removes one
  /// earlier subscription. Repeated subscribes need as many unsubscribes.
  /// </summary>
  public static void unsubscribe(Binding @as, object by) {
    ((global::Eldelin.Client.Models.ZalsabexBridgeUpdates)by).Changed -= ((Action<global::Eldelin.Client.Models.ZalsabexBridgeUpdates>) Delegate.CreateDelegate(typeof(Action<global::Eldelin.Client.Models.ZalsabexBridgeUpdates>), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new [] { typeof(object) }, null)));
  }

}
