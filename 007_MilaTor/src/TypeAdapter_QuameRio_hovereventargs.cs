/*
 * Lets scripts read a hover event's x, y and self fields; there are no setters, and each value is
 * wrapped through MakeDynamic after casting.
 */
using QuameRio;
using Zendazo.Runtime;

// Broo bindings

public static class TypeAdapter_QuameRio_hovereventargs {

    public static Value property_get_y(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.hovereventargs)_by).property_y);
    }

    public static Value property_get_x(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.hovereventargs)_by).property_x);
    }

    public static Value property_get_self(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.hovereventargs)_by).property_self);
    }

}
