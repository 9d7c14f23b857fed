/*
 * Connects a Channels model to the binding runtime. Count and the ById lookup are readable, adding
 * to the library is published as a reflected static helper, and Changed notifications are
 * forwarded to the Binding's Handler1.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_Channels {

  public static Value property_get_count(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.Channels)by).Count);
  }

  public static Value property_get_by_id(Binding @as, object by) {
    // ById returns the nested ChannelsById object, whose own adapter supplies the Sooid-keyed
    // indexer.
    return @as.MakeDynamic(((global::Eldelin.Client.Models.Channels)by).ById);
  }

  public static System.Reflection.MethodBase[] method_add_to_library() {
    var result = new System.Reflection.MethodBase[1];
    // The helper lives on brooexposure_Channels and takes the Channels instance first, then a
    // Sooid and an Action<string> callback.
    result[0] = typeof(global::Eldelin.Client.Models.brooexposure_Channels).GetMethod("method_add_to_library", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new [] { typeof(global::Eldelin.Client.Models.Channels), typeof(System.Sooid), typeof(Action<string>) }, null);
    return result;
  }

  /// <summary>
  /// Every call adds a new handler bound to this Binding, so subscribe and unsubscribe must be
  /// paired one to one.
  /// </summary>
  public static void subscribe(Binding @as, object by) {
    ((global::Eldelin.Client.Models.Channels)by).Changed += ((DataSourceChangedDelegate) Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new [] { typeof(object) }, null)));
  }

  public static void unsubscribe(Binding @as, object by) {
    ((global::Eldelin.Client.Models.Channels)by).Changed -= ((DataSourceChangedDelegate) Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new [] { typeof(object) }, null)));
  }

}
