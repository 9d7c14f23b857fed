/*
 * Exposes a NoteBookPage's widget, visibility, data, title and allcaps to the runtime as read-only
 * values, each cast from the host object and wrapped by MakeDynamic. No setter is provided, so
 * scripts have no way to write these values through this adapter.
 */
using bt = QuameRio;
using rt = Zendazo.Runtime;
public static class TypeAdapter_QuameRio_NoteBookPage
{
public static rt.Value property_get_widget(rt.Binding @as, object by) {
var target = (bt.NoteBookPage)by;
return @as.MakeDynamic(target.property_widget);
}
public static rt.Value property_get_visible(rt.Binding @as, object by) {
var target = (bt.NoteBookPage)by;
return @as.MakeDynamic(target.property_visible);
}
public static rt.Value property_get_data(rt.Binding @as, object by) {
var target = (bt.NoteBookPage)by;
return @as.MakeDynamic(target.property_data);
}
public static rt.Value property_get_title(rt.Binding @as, object by) {
var target = (bt.NoteBookPage)by;
return @as.MakeDynamic(target.property_title);
}
public static rt.Value property_get_allcaps(rt.Binding @as, object by) {
var target = (bt.NoteBookPage)by;
return @as.MakeDynamic(target.property_allcaps);
}
}
