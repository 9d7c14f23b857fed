/*
 * Exposes a StackPanelBase's data property to scripts as a read-only value wrapped through
 * MakeDynamic.
 */
using QuameRio;
using Zendazo.Runtime;

// Broo bindings

public static class TypeAdapter_QuameRio_StackPanelBase {

    public static Value property_get_data(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.StackPanelBase)_by).property_data);
    }

}
