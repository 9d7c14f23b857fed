/*
 * Gives the runtime read access to a WrapPanelItemCtx's data, display, index and parent, and to
 * the index on its nested DisplayProperties. It also resolves the item's selection-click method by
 * reflection for the runtime to call.
 */
using System;
using bt = QuameRio;
using rt = Zendazo.Runtime;
public static class TypeAdapter_QuameRio_WrapPanelItemCtx
{
public static rt.Value property_get_data(rt.Binding @as, object by) {
var target = (bt.WrapPanelItemCtx)by;
return @as.MakeDynamic(target.property_data);
}
public static rt.Value property_get_display(rt.Binding @as, object by) {
var target = (bt.WrapPanelItemCtx)by;
return @as.MakeDynamic(target.property_display);
}
public static rt.Value property_get_index(rt.Binding @as, object by) {
var target = (bt.WrapPanelItemCtx)by;
return @as.MakeDynamic(target.property_index);
}
public static rt.Value property_get_parent(rt.Binding @as, object by) {
var target = (bt.WrapPanelItemCtx)by;
return @as.MakeDynamic(target.property_parent);
}
public static System.Reflection.MethodBase[] method_selection_clicked() {
var methods = new System.Reflection.MethodBase[1];
// Looks for an instance method, public or not, whose parameters accept a Selection and a string.
// If none is found, GetMethod returns null and the array's one slot is null.
methods[0] = typeof(bt.WrapPanelItemCtx).GetMethod("method_selection_clicked", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(bt.Selection), typeof(string) }, null);
return methods;
}
}
public static class TypeAdapter_QuameRio_WrapPanelItemCtx_p_DisplayProperties
{
public static rt.Value property_get_index(rt.Binding @as, object by) {
var target = (bt.WrapPanelItemCtx.DisplayProperties)by;
return @as.MakeDynamic(target.property_index);
}
}
