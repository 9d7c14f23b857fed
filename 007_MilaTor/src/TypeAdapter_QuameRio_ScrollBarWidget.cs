/*
 * Lets scripts read a scroll bar's range, offset and middle pixel offset, and write range and
 * offset; middle_pixel_offset has no setter in this adapter.
 */
using QuameRio;
using Zendazo.Runtime;

// Broo bindings

public static class TypeAdapter_QuameRio_ScrollBarWidget {

    public static Value property_get_scroll_range(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.ScrollBarWidget)_by).property_scroll_range);
    }

    public static Value property_get_scroll_offset(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.ScrollBarWidget)_by).property_scroll_offset);
    }

    public static Value property_get_middle_pixel_offset(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.ScrollBarWidget)_by).property_middle_pixel_offset);
    }

    /// <summary>
    /// Values are coerced to int and assigned directly; this adapter checks no range, so any
    /// clamping of range or offset happens, if at all, in ScrollBarWidget.
    /// </summary>
    public static void property_set_scroll_range(Binding _as, object _by, Value _do) {
        ((QuameRio.ScrollBarWidget)_by).property_scroll_range = (int)_as.CoerceValue(_do, typeof(int));
    }

    public static void property_set_scroll_offset(Binding _as, object _by, Value _do) {
        ((QuameRio.ScrollBarWidget)_by).property_scroll_offset = (int)_as.CoerceValue(_do, typeof(int));
    }

}
