/*
 * Exposes a BoxPanel's data and display values to the Zendazo runtime, along with the count on its
 * nested DisplayProperties, by casting the host object and wrapping each value with the binding's
 * MakeDynamic.
 */
using bt = QuameRio;
using rt = Zendazo.Runtime;
public static class TypeAdapter_QuameRio_BoxPanel
{
public static rt.Value property_get_data(rt.Binding @as, object by) {
var target = (bt.BoxPanel)by;
return @as.MakeDynamic(target.property_data);
}
public static rt.Value property_get_display(rt.Binding @as, object by) {
var target = (bt.BoxPanel)by;
return @as.MakeDynamic(target.property_display);
}
}
public static class TypeAdapter_QuameRio_BoxPanel_p_DisplayProperties
{
public static rt.Value property_get_count(rt.Binding @as, object by) {
var target = (bt.BoxPanel.DisplayProperties)by;
return @as.MakeDynamic(target.property_count);
}
}
