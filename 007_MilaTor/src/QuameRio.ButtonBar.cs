/*
 * Lets the runtime read a ButtonBar's buttons and its selected button, and hands it the
 * select-button method found by reflection, which takes one ButtonBarButtonBase.
 */
using System;
using bt = QuameRio;
using rt = Zendazo.Runtime;
public static class TypeAdapter_QuameRio_ButtonBar
{
public static rt.Value property_get_buttons(rt.Binding @as, object by) {
var target = (bt.ButtonBar)by;
return @as.MakeDynamic(target.property_buttons);
}
public static rt.Value property_get_selected_button(rt.Binding @as, object by) {
var target = (bt.ButtonBar)by;
return @as.MakeDynamic(target.property_selected_button);
}
public static System.Reflection.MethodBase[] method_on_select_button() {
var methods = new System.Reflection.MethodBase[1];
// The parameter types steer overload choice; if no instance method of this name accepts a
// ButtonBarButtonBase, the one-slot array holds null.
methods[0] = typeof(bt.ButtonBar).GetMethod("method_on_select_button", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(bt.ButtonBarButtonBase) }, null);
return methods;
}
}
