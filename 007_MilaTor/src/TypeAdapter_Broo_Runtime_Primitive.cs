/*
 * Exposes a Primitive's count and a lookup by name to scripts, casting the target and wrapping
 * each result through MakeDynamic.
 */
using QuameRio;
using Zendazo.Runtime;

// Broo bindings

public static class TypeAdapter_Broo_Runtime_Primitive {

    public static Value property_get_count(Binding _as, object _by) {
        return _as.MakeDynamic(((Zendazo.Runtime.Primitive)_by).property_count);
    }

    public static Value property_get(Binding _as, object _by, string _do) {
        return _as.MakeDynamic(((Zendazo.Runtime.Primitive)_by).property_get(_do));
    }

}
