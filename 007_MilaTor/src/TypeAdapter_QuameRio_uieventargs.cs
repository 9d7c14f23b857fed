/*
 * Exposes a uieventargs object's event and self fields to scripts as read-only values wrapped
 * through MakeDynamic.
 */
using QuameRio;
using Zendazo.Runtime;

// Broo bindings

public static class TypeAdapter_QuameRio_uieventargs {

    public static Value property_get_event(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.uieventargs)_by).property_event);
    }

    public static Value property_get_self(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.uieventargs)_by).property_self);
    }

}
