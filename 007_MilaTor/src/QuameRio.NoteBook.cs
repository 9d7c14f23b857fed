/*
 * Lets the runtime read a NoteBook's pages, current page and current index, set the current index,
 * and call its select-page-by-data method found by reflection.
 */
using System;
using bt = QuameRio;
using rt = Zendazo.Runtime;
public static class TypeAdapter_QuameRio_NoteBook
{
public static rt.Value property_get_pages(rt.Binding @as, object by) {
var target = (bt.NoteBook)by;
return @as.MakeDynamic(target.property_pages);
}
public static rt.Value property_get_current_page(rt.Binding @as, object by) {
var target = (bt.NoteBook)by;
return @as.MakeDynamic(target.property_current_page);
}
public static rt.Value property_get_current_index(rt.Binding @as, object by) {
var target = (bt.NoteBook)by;
return @as.MakeDynamic(target.property_current_index);
}
public static void property_set_current_index(rt.Binding @as, object by, rt.Value do_prop_value) {
var target = (bt.NoteBook)by;
// The unboxing cast needs CoerceValue to return a boxed int; otherwise InvalidCastException is
// thrown before the NoteBook is touched.
target.property_current_index = (int)@as.CoerceValue(do_prop_value, typeof(int));
}
public static System.Reflection.MethodBase[] method_select_page_by_data() {
var methods = new System.Reflection.MethodBase[1];
// Matches the instance overload whose single parameter accepts object, so data of any type can be
// passed.
methods[0] = typeof(bt.NoteBook).GetMethod("method_select_page_by_data", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(object) }, null);
return methods;
}
}
