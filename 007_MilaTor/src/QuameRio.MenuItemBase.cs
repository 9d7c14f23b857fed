/*
 * Presents a MenuItemBase to the runtime as read-only values: its checked-item flag, checked and
 * marked state, sensitivity, visibility, data, text, icon, item type and allcaps. It also resolves
 * the item's parameterless click-firing method by reflection. Every getter follows one pattern:
 * cast, read one member, wrap with MakeDynamic.
 */
using System;
using bt = QuameRio;
using rt = Zendazo.Runtime;
public static class TypeAdapter_QuameRio_MenuItemBase
{
public static rt.Value property_get_is_checked_item(rt.Binding @as, object by) {
// A null host object throws NullReferenceException on the member read, and an object of another
// type throws InvalidCastException at the cast.
var target = (bt.MenuItemBase)by;
return @as.MakeDynamic(target.property_is_checked_item);
}
public static rt.Value property_get_checked(rt.Binding @as, object by) {
var target = (bt.MenuItemBase)by;
return @as.MakeDynamic(target.property_checked);
}
public static rt.Value property_get_marked(rt.Binding @as, object by) {
var target = (bt.MenuItemBase)by;
return @as.MakeDynamic(target.property_marked);
}
public static rt.Value property_get_sensitive(rt.Binding @as, object by) {
var target = (bt.MenuItemBase)by;
return @as.MakeDynamic(target.property_sensitive);
}
public static rt.Value property_get_visible(rt.Binding @as, object by) {
var target = (bt.MenuItemBase)by;
return @as.MakeDynamic(target.property_visible);
}
public static rt.Value property_get_data(rt.Binding @as, object by) {
var target = (bt.MenuItemBase)by;
return @as.MakeDynamic(target.property_data);
}
public static rt.Value property_get_text(rt.Binding @as, object by) {
var target = (bt.MenuItemBase)by;
return @as.MakeDynamic(target.property_text);
}
public static rt.Value property_get_icon(rt.Binding @as, object by) {
var target = (bt.MenuItemBase)by;
return @as.MakeDynamic(target.property_icon);
}
public static rt.Value property_get_item_type(rt.Binding @as, object by) {
var target = (bt.MenuItemBase)by;
return @as.MakeDynamic(target.property_item_type);
}
public static rt.Value property_get_allcaps(rt.Binding @as, object by) {
var target = (bt.MenuItemBase)by;
return @as.MakeDynamic(target.property_allcaps);
}
public static System.Reflection.MethodBase[] method_fire_click() {
var methods = new System.Reflection.MethodBase[1];
// The empty type array passes over any method_fire_click overload that takes parameters; if no
// parameterless one exists, the entry is null.
methods[0] = typeof(bt.MenuItemBase).GetMethod("method_fire_click", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null);
return methods;
}
}
