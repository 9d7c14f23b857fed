/*
 * Exposes the key and value of a BrooKeyValuePair as read-only script properties, each getter
 * casting the target and wrapping the field through MakeDynamic.
 */
using QuameRio;
using Zendazo.Runtime;

// Broo bindings

public static class TypeAdapter_Broo_Runtime_BrooKeyValuePair {

    public static Value property_get_val(Binding _as, object _by) {
        return _as.MakeDynamic(((Zendazo.Runtime.BrooKeyValuePair)_by).property_val);
    }

    public static Value property_get_key(Binding _as, object _by) {
        return _as.MakeDynamic(((Zendazo.Runtime.BrooKeyValuePair)_by).property_key);
    }

}
