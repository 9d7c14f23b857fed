/*
 * Lets the runtime read a LabelBase's clipped-bottom flag and text, write its text, and reach its
 * hide and show methods through reflection.
 */
using System;
using bt = QuameRio;
using rt = Zendazo.Runtime;
public static class TypeAdapter_QuameRio_LabelBase
{
public static rt.Value property_get_clipped_bottom(rt.Binding @as, object by) {
var target = (bt.LabelBase)by;
return @as.MakeDynamic(target.property_clipped_bottom);
}
public static rt.Value property_get_text(rt.Binding @as, object by) {
var target = (bt.LabelBase)by;
return @as.MakeDynamic(target.property_text);
}
public static void property_set_text(rt.Binding @as, object by, rt.Value do_prop_value) {
var target = (bt.LabelBase)by;
// CoerceValue converts the incoming runtime value to string before it is assigned. A null result
// passes through the cast and is stored as null.
target.property_text = (string)@as.CoerceValue(do_prop_value, typeof(string));
}
public static System.Reflection.MethodBase[] method_hide() {
var methods = new System.Reflection.MethodBase[1];
// Only a parameterless instance overload matches; method_show below is resolved the same way.
methods[0] = typeof(bt.LabelBase).GetMethod("method_hide", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null);
return methods;
}
public static System.Reflection.MethodBase[] method_show() {
var methods = new System.Reflection.MethodBase[1];
methods[0] = typeof(bt.LabelBase).GetMethod("method_show", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null);
return methods;
}
}
