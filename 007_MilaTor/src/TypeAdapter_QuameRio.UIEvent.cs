/*
 * Lets the binding runtime read and set the block flag of a QuameRio.UIEvent.
 */
using System.Runtime.CompilerServices;
using QuameRio;
using Zendazo.Runtime;
using MilaTor;

public static class TypeAdapter_QuameRio_UIEvent {
    public static Value property_get_block(Binding __broo_binding, object __broo_dtc) {
        return __broo_binding.MakeDynamic(((QuameRio.UIEvent)__broo_dtc).property_block);
    
    }
    /// <summary>
    /// The coerced value is unboxed as bool, so a non-bool result throws before the event is
    /// changed.
    /// </summary>
    public static void property_set_block(Binding __broo_binding, object __broo_dtc, Value value) {
        ((QuameRio.UIEvent)__broo_dtc).property_block = ((bool)(__broo_binding.CoerceValue(value, typeof(bool))));
    
    }
}
