/*
 * Gives the runtime a read-only view of a ButtonBarButtonBase: sensitive, visible, data, text and
 * allcaps are each read from the cast host object and wrapped through MakeDynamic. No setters are
 * present, so scripts cannot change these values through this adapter.
 */
using bt = QuameRio;
using rt = Zendazo.Runtime;
public static class TypeAdapter_QuameRio_ButtonBarButtonBase
{
public static rt.Value property_get_sensitive(rt.Binding @as, object by) {
// A host object of another type throws InvalidCastException at this cast.
var target = (bt.ButtonBarButtonBase)by;
return @as.MakeDynamic(target.property_sensitive);
}
public static rt.Value property_get_visible(rt.Binding @as, object by) {
var target = (bt.ButtonBarButtonBase)by;
return @as.MakeDynamic(target.property_visible);
}
public static rt.Value property_get_data(rt.Binding @as, object by) {
var target = (bt.ButtonBarButtonBase)by;
return @as.MakeDynamic(target.property_data);
}
public static rt.Value property_get_text(rt.Binding @as, object by) {
var target = (bt.ButtonBarButtonBase)by;
return @as.MakeDynamic(target.property_text);
}
public static rt.Value property_get_allcaps(rt.Binding @as, object by) {
var target = (bt.ButtonBarButtonBase)by;
return @as.MakeDynamic(target.property_allcaps);
}
}
