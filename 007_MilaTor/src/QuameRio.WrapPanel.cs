/*
 * Exposes a WrapPanel's data and display values, and the count on its nested DisplayProperties, to
 * the runtime by casting the host object and wrapping each value with MakeDynamic.
 */
using bt = QuameRio;
using rt = Zendazo.Runtime;
public static class TypeAdapter_QuameRio_WrapPanel
{
public static rt.Value property_get_data(rt.Binding @as, object by) {
var target = (bt.WrapPanel)by;
return @as.MakeDynamic(target.property_data);
}
public static rt.Value property_get_display(rt.Binding @as, object by) {
var target = (bt.WrapPanel)by;
return @as.MakeDynamic(target.property_display);
}
}
public static class TypeAdapter_QuameRio_WrapPanel_p_DisplayProperties
{
public static rt.Value property_get_count(rt.Binding @as, object by) {
var target = (bt.WrapPanel.DisplayProperties)by;
return @as.MakeDynamic(target.property_count);
}
}
