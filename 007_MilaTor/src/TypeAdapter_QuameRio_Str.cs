/*
 * Exposes Str's value property and a get_value method to scripts.
 */
using System;
using System.Reflection;
using QuameRio;
using Zendazo.Runtime;

// Broo bindings

public static class TypeAdapter_QuameRio_Str {

    public static Value property_get_value(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.Str)_by).property_value);
    }

    /// <summary>
    /// Both method_get_value and constmethod_get_value resolve to constmethod_get_value with one
    /// object parameter, so the two script names reach the same member; if none matches, the slot
    /// holds null.
    /// </summary>
    public static MethodBase[] method_get_value() {
        MethodBase[] _m = new MethodBase[1];
        _m[0] = typeof(QuameRio.Str).GetMethod("constmethod_get_value", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(object)}, null);
        return _m;
    }

    public static MethodBase[] constmethod_get_value() {
        MethodBase[] _m = new MethodBase[1];
        _m[0] = typeof(QuameRio.Str).GetMethod("constmethod_get_value", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(object)}, null);
        return _m;
    }

}
