/*
 * Adapter for QuameRio.DialogButtonBase. Three getters expose sensitivity, visibility and text via
 * Binding.MakeDynamic. method_fire_click returns the reflected click method so the runtime can
 * invoke it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Reflection;
using QuameRio;
using Zendazo.Runtime;
using MilaTor;

public static class TypeAdapter_QuameRio_DialogButtonBase {
    public static Value property_get_sensitive(Binding __broo_binding, object __broo_dtc) {
        return __broo_binding.MakeDynamic(((QuameRio.DialogButtonBase)__broo_dtc).property_sensitive);
    
    }
    public static Value property_get_visible(Binding __broo_binding, object __broo_dtc) {
        return __broo_binding.MakeDynamic(((QuameRio.DialogButtonBase)__broo_dtc).property_visible);
    
    }
    public static Value property_get_text(Binding __broo_binding, object __broo_dtc) {
        return __broo_binding.MakeDynamic(((QuameRio.DialogButtonBase)__broo_dtc).property_text);
    
    }
    /// <summary>
    /// Each call returns a new one-element array, resolved by name with an empty parameter list.
    /// Static methods are excluded because only the Instance flag is given.
    /// </summary>
    public static MethodBase[] method_fire_click() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.DialogButtonBase).GetMethod("method_fire_click", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
        return __broo_patch;
    }
}
