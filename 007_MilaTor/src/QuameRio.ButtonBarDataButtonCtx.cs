/*
 * Exposes a ButtonBarDataButtonCtx's data and parent to the runtime as read-only values wrapped by
 * the binding's MakeDynamic.
 */
using bt = QuameRio;
using rt = Zendazo.Runtime;
public static class TypeAdapter_QuameRio_ButtonBarDataButtonCtx
{
public static rt.Value property_get_data(rt.Binding @as, object by) {
var target = (bt.ButtonBarDataButtonCtx)by;
return @as.MakeDynamic(target.property_data);
}
public static rt.Value property_get_parent(rt.Binding @as, object by) {
var target = (bt.ButtonBarDataButtonCtx)by;
return @as.MakeDynamic(target.property_parent);
}
}
