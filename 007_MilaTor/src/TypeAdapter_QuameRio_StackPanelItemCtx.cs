/*
 * Gives scripts read-only access to a stack panel item context's data, index and parent, each
 * getter casting the target object and wrapping the field through MakeDynamic.
 */
using QuameRio;
using Zendazo.Runtime;

// Broo bindings

public static class TypeAdapter_QuameRio_StackPanelItemCtx {

    public static Value property_get_data(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.StackPanelItemCtx)_by).property_data);
    }

    public static Value property_get_index(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.StackPanelItemCtx)_by).property_index);
    }

    public static Value property_get_parent(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.StackPanelItemCtx)_by).property_parent);
    }

}
