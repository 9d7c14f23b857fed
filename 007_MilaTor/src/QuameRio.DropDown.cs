/*
 * Gives the runtime a DropDown's items and selected item, plus the select-item method found by
 * reflection, which takes one DropDownItemBase.
 */
using System;
using bt = QuameRio;
using rt = Zendazo.Runtime;
public static class TypeAdapter_QuameRio_DropDown
{
public static rt.Value property_get_items(rt.Binding @as, object by) {
var target = (bt.DropDown)by;
return @as.MakeDynamic(target.property_items);
}
public static rt.Value property_get_selected_item(rt.Binding @as, object by) {
var target = (bt.DropDown)by;
return @as.MakeDynamic(target.property_selected_item);
}
/// <summary>
/// The array has one slot; if no instance method named method_on_select_item accepts a
/// DropDownItemBase, that slot is null.
/// </summary>
public static System.Reflection.MethodBase[] method_on_select_item() {
var methods = new System.Reflection.MethodBase[1];
methods[0] = typeof(bt.DropDown).GetMethod("method_on_select_item", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(bt.DropDownItemBase) }, null);
return methods;
}
}
