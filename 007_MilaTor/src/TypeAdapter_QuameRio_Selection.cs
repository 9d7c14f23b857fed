/*
 * Binds QuameRio.Selection for scripts: first, type and count are read through casts and
 * MakeDynamic, while remove, add and clear return reflected MethodBase arrays resolved against
 * public and non-public instance methods with exact parameter lists.
 */
using System;
using System.Reflection;
using QuameRio;
using Zendazo.Runtime;

// Broo bindings

public static class TypeAdapter_QuameRio_Selection {

    public static Value property_get_first(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.Selection)_by).property_first);
    }

    public static Value property_get_type(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.Selection)_by).property_type);
    }

    public static Value property_get_count(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.Selection)_by).property_count);
    }

    public static MethodBase[] method_remove() {
        MethodBase[] _m = new MethodBase[1];
        _m[0] = typeof(QuameRio.Selection).GetMethod("method_remove", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(object)}, null);
        return _m;
    }

    public static MethodBase[] method_add() {
        // The array holds two entries because add has two overloads: index 0 takes one object,
        // index 1 takes an object plus a string; if either signature is absent, GetMethod leaves
        // null in that slot.
        MethodBase[] _m = new MethodBase[2];
        _m[0] = typeof(QuameRio.Selection).GetMethod("method_add", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(object)}, null);
        _m[1] = typeof(QuameRio.Selection).GetMethod("method_add", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(object), typeof(string)}, null);
        return _m;
    }

    public static MethodBase[] method_clear() {
        MethodBase[] _m = new MethodBase[1];
        _m[0] = typeof(QuameRio.Selection).GetMethod("method_clear", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null);
        return _m;
    }

}
