/*
 * Read-only adapter that lets the binding runtime read the data and parent of a
 * QuameRio.MenuDataItemCtx, each wrapped through Binding.MakeDynamic.
 */
using System.Runtime.CompilerServices;
using QuameRio;
using Zendazo.Runtime;
using MilaTor;

public static class TypeAdapter_QuameRio_MenuDataItemCtx {
    public static Value property_get_data(Binding __broo_binding, object __broo_dtc) {
        return __broo_binding.MakeDynamic(((QuameRio.MenuDataItemCtx)__broo_dtc).property_data);
    
    }
    public static Value property_get_parent(Binding __broo_binding, object __broo_dtc) {
        return __broo_binding.MakeDynamic(((QuameRio.MenuDataItemCtx)__broo_dtc).property_parent);
    
    }
}
