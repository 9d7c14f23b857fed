/*
 * Adapts ListDataSource<TrackLite> to a Binding: count comes from property_count, elements are
 * read by index through subscript_get, index_of resolves to a method lookup, and subscribe
 * forwards the list's Changed event to the binding's Handler1.
 */
using QuameRio;
using Zendazo.Runtime;
using System;
using System.Reflection;
using Eldelin.Broker.Api;

public static class TypeAdapter_QuameRio_ListDataSource_bt_1l_Eldelin_Broker_Api_TrackLite_l {
  public static Value property_get_count(Binding context, object by) {
    return context.MakeDynamic(((ListDataSource<TrackLite>)by).property_count);
  }
  /// <summary>
  /// Both method_index_of and constmethod_index_of look up the list's constmethod_index_of taking a
  /// TrackLite, so the two names reach the same method.
  /// </summary>
  public static MethodBase[] method_index_of() {
    return new MethodBase[] { typeof(ListDataSource<TrackLite>).GetMethod("constmethod_index_of", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(TrackLite) }, null) };
  }
  public static MethodBase[] constmethod_index_of() {
    return new MethodBase[] { typeof(ListDataSource<TrackLite>).GetMethod("constmethod_index_of", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(TrackLite) }, null) };
  }
  /// <summary>
  /// The index Value is coerced to int and unboxed before the call; for example, a Value that
  /// coerces to 2 passes 2 to subscript_get.
  /// </summary>
  public static Value subscript_get(Binding context, object by, Value value) {
    return context.MakeDynamic(((ListDataSource<TrackLite>)by).subscript_get((int)context.CoerceValue(value, typeof(int))));
  }
  /// <summary>
  /// Changed uses DataSourceChangedDelegate rather than Action&lt;T&gt;, so Handler1(object) must
  /// fit that delegate's signature or CreateDelegate throws.
  /// </summary>
  public static void subscribe(Binding context, object by) {
    ((ListDataSource<TrackLite>)by).Changed += (DataSourceChangedDelegate)Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), context, typeof(Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object) }, null));
  }
  public static void unsubscribe(Binding context, object by) {
    ((ListDataSource<TrackLite>)by).Changed -= (DataSourceChangedDelegate)Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), context, typeof(Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object) }, null));
  }
}
