/*
 * Read-only adapter for QuameRio.Component: its three getters cast the target object and wrap a
 * field through Binding.MakeDynamic, and it has no setters.
 */
using System.Runtime.CompilerServices;
using QuameRio;
using Zendazo.Runtime;
using MilaTor;

public static class TypeAdapter_QuameRio_Component {
    /// <summary>
    /// A target that is not a Component throws InvalidCastException before any value is built.
    /// </summary>
    public static Value property_get_methods(Binding __broo_binding, object __broo_dtc) {
        return __broo_binding.MakeDynamic(((QuameRio.Component)__broo_dtc).property_methods);
    
    }
    public static Value property_get_widget(Binding __broo_binding, object __broo_dtc) {
        return __broo_binding.MakeDynamic(((QuameRio.Component)__broo_dtc).property_widget);
    
    }
    public static Value property_get_name(Binding __broo_binding, object __broo_dtc) {
        return __broo_binding.MakeDynamic(((QuameRio.Component)__broo_dtc).property_name);
    
    }
}
