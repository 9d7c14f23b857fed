/*
 * Binds IListWrapper for scripts: count and integer subscript reads go through direct casts and
 * MakeDynamic, while each named operation returns a one-element MethodBase array found by
 * reflection over public and non-public instance methods with an exact parameter list. Read-only
 * operations come in pairs, method_x and constmethod_x, and both members of a pair look up the
 * same constmethod_x method, so scripts reach one implementation under either name. Mutating
 * operations such as clear, remove_at, insert and add resolve to method_-prefixed members.
 */
using System;
using System.Reflection;
using QuameRio;
using Zendazo.Runtime;

// Broo bindings

public static class TypeAdapter_Broo_Runtime_IListWrapper {

    public static Value property_get_count(Binding _as, object _by) {
        return _as.MakeDynamic(((Zendazo.Runtime.IListWrapper)_by).property_count);
    }

    /// <summary>
    /// Looks up constmethod_to_list rather than method_to_list, so this factory and the one below
    /// return the same method.
    /// </summary>
    public static MethodBase[] method_to_list() {
        MethodBase[] _m = new MethodBase[1];
        _m[0] = typeof(Zendazo.Runtime.IListWrapper).GetMethod("constmethod_to_list", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null);
        return _m;
    }

    public static MethodBase[] constmethod_to_list() {
        MethodBase[] _m = new MethodBase[1];
        _m[0] = typeof(Zendazo.Runtime.IListWrapper).GetMethod("constmethod_to_list", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null);
        return _m;
    }

    /// <summary>
    /// The comparator type must match exactly, a Func taking two Zendazo.Runtime.Value and
    /// returning int; a method with any other delegate signature is not found and the slot holds
    /// null.
    /// </summary>
    public static MethodBase[] method_order_by() {
        MethodBase[] _m = new MethodBase[1];
        _m[0] = typeof(Zendazo.Runtime.IListWrapper).GetMethod("constmethod_order_by", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(Func<Zendazo.Runtime.Value, Zendazo.Runtime.Value, int>)}, null);
        return _m;
    }

    public static MethodBase[] constmethod_order_by() {
        MethodBase[] _m = new MethodBase[1];
        _m[0] = typeof(Zendazo.Runtime.IListWrapper).GetMethod("constmethod_order_by", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(Func<Zendazo.Runtime.Value, Zendazo.Runtime.Value, int>)}, null);
        return _m;
    }

    public static MethodBase[] method_clone() {
        MethodBase[] _m = new MethodBase[1];
        _m[0] = typeof(Zendazo.Runtime.IListWrapper).GetMethod("constmethod_clone", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null);
        return _m;
    }

    public static MethodBase[] constmethod_clone() {
        MethodBase[] _m = new MethodBase[1];
        _m[0] = typeof(Zendazo.Runtime.IListWrapper).GetMethod("constmethod_clone", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null);
        return _m;
    }

    /// <summary>
    /// The parameter is typed object, so the lookup finds only an overload declared with a single
    /// object parameter, not an overload with a narrower type.
    /// </summary>
    public static MethodBase[] method_index_of() {
        MethodBase[] _m = new MethodBase[1];
        _m[0] = typeof(Zendazo.Runtime.IListWrapper).GetMethod("constmethod_index_of", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(object)}, null);
        return _m;
    }

    public static MethodBase[] constmethod_index_of() {
        MethodBase[] _m = new MethodBase[1];
        _m[0] = typeof(Zendazo.Runtime.IListWrapper).GetMethod("constmethod_index_of", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(object)}, null);
        return _m;
    }

    public static MethodBase[] method_clear() {
        MethodBase[] _m = new MethodBase[1];
        _m[0] = typeof(Zendazo.Runtime.IListWrapper).GetMethod("method_clear", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null);
        return _m;
    }

    /// <summary>
    /// Unlike the read-only operations, removal by position, insertion and addition each map to a
    /// method_-prefixed member that has no const twin.
    /// </summary>
    public static MethodBase[] method_remove_at() {
        MethodBase[] _m = new MethodBase[1];
        _m[0] = typeof(Zendazo.Runtime.IListWrapper).GetMethod("method_remove_at", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(int)}, null);
        return _m;
    }

    /// <summary>
    /// Parameter order matters for the exact match: the int position comes first, then the object
    /// to insert.
    /// </summary>
    public static MethodBase[] method_insert() {
        MethodBase[] _m = new MethodBase[1];
        _m[0] = typeof(Zendazo.Runtime.IListWrapper).GetMethod("method_insert", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(int), typeof(object)}, null);
        return _m;
    }

    public static MethodBase[] method_add() {
        MethodBase[] _m = new MethodBase[1];
        _m[0] = typeof(Zendazo.Runtime.IListWrapper).GetMethod("method_add", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(object)}, null);
        return _m;
    }

    /// <summary>
    /// The script value is coerced to int before indexing, so CoerceValue decides which script
    /// values can serve as an index.
    /// </summary>
    public static Value subscript_get(Binding _as, object _by, Value _do) {
        return _as.MakeDynamic(((Zendazo.Runtime.IListWrapper)_by).subscript_get((int)_as.CoerceValue(_do, typeof(int))));
    }

}
