/*
 * Maps the state of a DropDownItemBase to read-only runtime values: whether it has an action,
 * whether it is the selected or checked item, its selected and checked flags, sensitivity,
 * visibility, data, style references, text and allcaps. It also resolves the item's run-action
 * method by reflection. Each getter casts the host object, reads one member and wraps it with
 * MakeDynamic, and none writes anything back.
 */
using System;
using bt = QuameRio;
using rt = Zendazo.Runtime;
public static class TypeAdapter_QuameRio_DropDownItemBase
{
public static rt.Value property_get_has_action(rt.Binding @as, object by) {
// Throws InvalidCastException if the host object is not a DropDownItemBase, and
// NullReferenceException on the member read if it is null.
var target = (bt.DropDownItemBase)by;
return @as.MakeDynamic(target.property_has_action);
}
public static rt.Value property_get_is_selected_item(rt.Binding @as, object by) {
var target = (bt.DropDownItemBase)by;
return @as.MakeDynamic(target.property_is_selected_item);
}
public static rt.Value property_get_selected(rt.Binding @as, object by) {
var target = (bt.DropDownItemBase)by;
return @as.MakeDynamic(target.property_selected);
}
public static rt.Value property_get_is_checked_item(rt.Binding @as, object by) {
var target = (bt.DropDownItemBase)by;
return @as.MakeDynamic(target.property_is_checked_item);
}
public static rt.Value property_get_checked(rt.Binding @as, object by) {
var target = (bt.DropDownItemBase)by;
return @as.MakeDynamic(target.property_checked);
}
public static rt.Value property_get_sensitive(rt.Binding @as, object by) {
var target = (bt.DropDownItemBase)by;
return @as.MakeDynamic(target.property_sensitive);
}
public static rt.Value property_get_visible(rt.Binding @as, object by) {
var target = (bt.DropDownItemBase)by;
return @as.MakeDynamic(target.property_visible);
}
public static rt.Value property_get_data(rt.Binding @as, object by) {
var target = (bt.DropDownItemBase)by;
return @as.MakeDynamic(target.property_data);
}
public static rt.Value property_get_stylerefs(rt.Binding @as, object by) {
var target = (bt.DropDownItemBase)by;
return @as.MakeDynamic(target.property_stylerefs);
}
public static rt.Value property_get_text(rt.Binding @as, object by) {
var target = (bt.DropDownItemBase)by;
return @as.MakeDynamic(target.property_text);
}
public static rt.Value property_get_allcaps(rt.Binding @as, object by) {
var target = (bt.DropDownItemBase)by;
return @as.MakeDynamic(target.property_allcaps);
}
public static System.Reflection.MethodBase[] method_run_action() {
var methods = new System.Reflection.MethodBase[1];
// The empty type array limits the lookup to a parameterless overload. Public and non-public
// instance methods are searched, static ones are not, and a missing method leaves a null entry.
methods[0] = typeof(bt.DropDownItemBase).GetMethod("method_run_action", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null);
return methods;
}
}
