/*
 * Adapts a ListDataSource of NoteBookPage for the runtime, covering count, indexed page reads, an
 * index-of lookup and change notification. subscribe wires the binding's Handler1 into the list's
 * Changed event and unsubscribe removes it again, so the runtime can react to page-list changes
 * while it holds the binding.
 */
using System;
using bt = QuameRio;
using rt = Zendazo.Runtime;
public static class TypeAdapter_QuameRio_ListDataSource_bt_1l_QuameRio_NoteBookPage_l
{
public static rt.Value property_get_count(rt.Binding @as, object by) {
var target = (bt.ListDataSource<bt.NoteBookPage>)by;
return @as.MakeDynamic(target.property_count);
}
public static System.Reflection.MethodBase[] method_index_of() {
var methods = new System.Reflection.MethodBase[1];
// Resolves constmethod_index_of with a NoteBookPage parameter, the same method the
// constmethod_index_of entry returns.
methods[0] = typeof(bt.ListDataSource<bt.NoteBookPage>).GetMethod("constmethod_index_of", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(bt.NoteBookPage) }, null);
return methods;
}
public static System.Reflection.MethodBase[] constmethod_index_of() {
var methods = new System.Reflection.MethodBase[1];
methods[0] = typeof(bt.ListDataSource<bt.NoteBookPage>).GetMethod("constmethod_index_of", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(bt.NoteBookPage) }, null);
return methods;
}
public static rt.Value subscript_get(rt.Binding @as, object by, rt.Value do_ix_0) {
var target = (bt.ListDataSource<bt.NoteBookPage>)by;
// The runtime index is coerced and unboxed to int, then passed to the list's own subscript_get,
// which decides what an out-of-range index does.
return @as.MakeDynamic(target.subscript_get((int)@as.CoerceValue(do_ix_0, typeof(int))));
}
public static void subscribe(rt.Binding @as, object by) {
var target = (bt.ListDataSource<bt.NoteBookPage>)by;
// Handler1 is looked up on Binding as an instance method taking object and bound to this
// particular binding, so events reach the binding that subscribed.
target.Changed += (System.DataSourceChangedDelegate)System.Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), @as, typeof(rt.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(object) }, null));
}
public static void unsubscribe(rt.Binding @as, object by) {
var target = (bt.ListDataSource<bt.NoteBookPage>)by;
// Delegate equality by target and method lets this freshly built delegate remove the one added by
// subscribe for the same binding.
target.Changed -= (System.DataSourceChangedDelegate)System.Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), @as, typeof(rt.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(object) }, null));
}
}
