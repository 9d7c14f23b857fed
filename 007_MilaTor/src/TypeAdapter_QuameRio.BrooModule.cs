/*
 * Connects QuameRio.BrooModule to the Zendazo binding runtime. Each accessor casts the untyped
 * target to BrooModule, and the setters convert incoming values through the Binding.
 * method_dispose supplies the reflected dispose method for calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Reflection;
using QuameRio;
using Zendazo.Runtime;
using MilaTor;

public static class TypeAdapter_QuameRio_BrooModule {
    public static Value property_get_component(Binding __broo_binding, object __broo_dtc) {
        return __broo_binding.MakeDynamic(((QuameRio.BrooModule)__broo_dtc).property_component);
    
    }
    /// <summary>
    /// Conversion runs before the store. A result that is not a Component throws
    /// InvalidCastException and leaves the old component in place.
    /// </summary>
    public static void property_set_component(Binding __broo_binding, object __broo_dtc, Value value) {
        ((QuameRio.BrooModule)__broo_dtc).property_component = ((QuameRio.Component)(__broo_binding.CoerceValue(value, typeof(QuameRio.Component))));
    
    }
    public static void property_set_unload_handler(Binding __broo_binding, object __broo_dtc, Value value) {
        ((QuameRio.BrooModule)__broo_dtc).property_unload_handler = ((System.Action)(__broo_binding.CoerceValue(value, typeof(System.Action))));
    
    }
    public static void property_set_load_handler(Binding __broo_binding, object __broo_dtc, Value value) {
        ((QuameRio.BrooModule)__broo_dtc).property_load_handler = ((System.Action)(__broo_binding.CoerceValue(value, typeof(System.Action))));
    
    }
    /// <summary>
    /// Both public and private instance methods qualify. If there is no parameterless match, the
    /// single slot holds null.
    /// </summary>
    public static MethodBase[] method_dispose() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.BrooModule).GetMethod("method_dispose", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
        return __broo_patch;
    }
}
