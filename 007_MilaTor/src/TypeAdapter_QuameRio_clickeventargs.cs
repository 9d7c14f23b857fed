/*
 * Gives scripts read-only access to a click event's shifted flag and its x and y, each getter
 * casting the event object and wrapping the field through MakeDynamic.
 */
using QuameRio;
using Zendazo.Runtime;

// Broo bindings

public static class TypeAdapter_QuameRio_clickeventargs {

    public static Value property_get_shifted(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.clickeventargs)_by).property_shifted);
    }

    public static Value property_get_y(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.clickeventargs)_by).property_y);
    }

    public static Value property_get_x(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.clickeventargs)_by).property_x);
    }

}
