/*
 * Binds IDictionaryWrapper for scripts in two ways: property getters cast the target and wrap the
 * result via MakeDynamic, and method_clear, method_remove and method_add each return a one-element
 * MethodBase array found by reflection. Each lookup searches public and non-public instance
 * methods and must match the exact parameter list.
 */
using System;
using System.Reflection;
using QuameRio;
using Zendazo.Runtime;

// Broo bindings

public static class TypeAdapter_Broo_Runtime_IDictionaryWrapper {

    public static Value property_get_count(Binding _as, object _by) {
        return _as.MakeDynamic(((Zendazo.Runtime.IDictionaryWrapper)_by).property_count);
    }

    public static MethodBase[] method_clear() {
        MethodBase[] _m = new MethodBase[1];
        // Type.GetMethod returns null when no instance method of this name takes zero parameters,
        // so the single slot then holds null.
        _m[0] = typeof(Zendazo.Runtime.IDictionaryWrapper).GetMethod("method_clear", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null);
        return _m;
    }

    public static MethodBase[] method_remove() {
        MethodBase[] _m = new MethodBase[1];
        _m[0] = typeof(Zendazo.Runtime.IDictionaryWrapper).GetMethod("method_remove", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(object)}, null);
        return _m;
    }

    public static MethodBase[] method_add() {
        MethodBase[] _m = new MethodBase[1];
        _m[0] = typeof(Zendazo.Runtime.IDictionaryWrapper).GetMethod("method_add", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(object), typeof(object)}, null);
        return _m;
    }

    public static Value property_get(Binding _as, object _by, string _do) {
        return _as.MakeDynamic(((Zendazo.Runtime.IDictionaryWrapper)_by).property_get(_do));
    }

}
