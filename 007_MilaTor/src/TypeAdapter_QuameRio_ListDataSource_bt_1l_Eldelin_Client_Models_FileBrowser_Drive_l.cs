/*
 * Adapts ListDataSource<Drive> to a Binding the same way the TrackLite list adapter does, with
 * Drive as the element type used in the index_of lookup and the subscript result.
 */
using QuameRio;
using Zendazo.Runtime;
using System;
using System.Reflection;
using Eldelin.Client.Models.FileBrowser;

public static class TypeAdapter_QuameRio_ListDataSource_bt_1l_Eldelin_Client_Models_FileBrowser_Drive_l {
  public static Value property_get_count(Binding context, object by) {
    return context.MakeDynamic(((ListDataSource<Drive>)by).property_count);
  }
  /// <summary>
  /// The closed type ListDataSource&lt;Drive&gt; is searched, so only a constmethod_index_of whose
  /// single parameter is Drive is found.
  /// </summary>
  public static MethodBase[] method_index_of() {
    return new MethodBase[] { typeof(ListDataSource<Drive>).GetMethod("constmethod_index_of", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Drive) }, null) };
  }
  public static MethodBase[] constmethod_index_of() {
    return new MethodBase[] { typeof(ListDataSource<Drive>).GetMethod("constmethod_index_of", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Drive) }, null) };
  }
  /// <summary>
  /// A Value that does not coerce to an int makes the unboxing cast throw before the list is read.
  /// </summary>
  public static Value subscript_get(Binding context, object by, Value value) {
    return context.MakeDynamic(((ListDataSource<Drive>)by).subscript_get((int)context.CoerceValue(value, typeof(int))));
  }
  /// <summary>
  /// Each subscribe adds a delegate bound to context; pair every call with an unsubscribe using the
  /// same context, or the list keeps referencing that Binding and calling its Handler1.
  /// </summary>
  public static void subscribe(Binding context, object by) {
    ((ListDataSource<Drive>)by).Changed += (DataSourceChangedDelegate)Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), context, typeof(Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object) }, null));
  }
  public static void unsubscribe(Binding context, object by) {
    ((ListDataSource<Drive>)by).Changed -= (DataSourceChangedDelegate)Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), context, typeof(Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object) }, null));
  }
}
