/*
 * Exposes a list data source of transport item elements, and each element's properties, to the
 * Binding runtime. Getters cast the untyped target to its concrete type, read a property or
 * indexed item, and wrap the result with MakeDynamic; the index_of entries return reflected
 * methods instead. Subscribe and unsubscribe attach and detach the binding's Handler1 on the
 * source's Changed event.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;

public static class TypeAdapter_QuameRio_ListDataSource_bt_1l_Eldelin_Client_Models_QueueItemBrowser_p_TransportItemElement_l {
  public static Value property_get_count(Binding @as, object by) {
    return @as.MakeDynamic(((QuameRio.ListDataSource<Eldelin.Client.Models.QueueItemBrowser.TransportItemElement>)by).property_count);
  }
  public static MethodBase[] method_index_of() {
    // Both index_of entries resolve the same constmethod_index_of overload, picked by its single
    // TransportItemElement parameter; GetMethod puts null in the array if no such overload exists.
    return new MethodBase[] { typeof(QuameRio.ListDataSource<Eldelin.Client.Models.QueueItemBrowser.TransportItemElement>).GetMethod("constmethod_index_of", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Eldelin.Client.Models.QueueItemBrowser.TransportItemElement) }, null) };
  }
  public static MethodBase[] constmethod_index_of() {
    return new MethodBase[] { typeof(QuameRio.ListDataSource<Eldelin.Client.Models.QueueItemBrowser.TransportItemElement>).GetMethod("constmethod_index_of", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Eldelin.Client.Models.QueueItemBrowser.TransportItemElement) }, null) };
  }
  public static Value subscript_get(Binding @as, object by, Value @do) {
    // The index arrives as a runtime Value and is coerced to int before the typed subscript_get is
    // called.
    return @as.MakeDynamic(((QuameRio.ListDataSource<Eldelin.Client.Models.QueueItemBrowser.TransportItemElement>)by).subscript_get((int)@as.CoerceValue(@do, typeof(int))));
  }
  /// <summary>
  /// Each call builds a fresh delegate bound to this Binding's Handler1(object); delegates with the
  /// same target and method compare equal, so unsubscribe removes it by building an identical one.
  /// </summary>
  public static void subscribe(Binding @as, object by) {
    ((QuameRio.ListDataSource<Eldelin.Client.Models.QueueItemBrowser.TransportItemElement>)by).Changed += (DataSourceChangedDelegate)Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), @as, typeof(Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(object) }, null));
  }
  public static void unsubscribe(Binding @as, object by) {
    ((QuameRio.ListDataSource<Eldelin.Client.Models.QueueItemBrowser.TransportItemElement>)by).Changed -= (DataSourceChangedDelegate)Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), @as, typeof(Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(object) }, null));
  }
}
/// <summary>
/// A target of another type makes these casts throw InvalidCastException.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_QueueItemBrowser_p_TransportItemElement {
  public static Value property_get_real_index(Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Client.Models.QueueItemBrowser.TransportItemElement)by).property_real_index);
  }
  public static Value property_get_skipped_count(Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Client.Models.QueueItemBrowser.TransportItemElement)by).property_skipped_count);
  }
  public static Value property_get_expanded(Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Client.Models.QueueItemBrowser.TransportItemElement)by).property_expanded);
  }
  public static Value property_get_qi_type(Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Client.Models.QueueItemBrowser.TransportItemElement)by).property_qi_type);
  }
}
