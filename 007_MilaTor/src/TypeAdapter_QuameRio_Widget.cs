/*
 * Binds QuameRio.Widget for scripts. Property getters cast the target and wrap the value via
 * MakeDynamic; six flags (marked, selected2, selected, checked, sensitive, visible) also have
 * setters that coerce the script value to bool, while methods, root_location, size, name, class
 * and block_keys stay read-only. Key-handler and click operations are returned as one-element
 * MethodBase arrays found by reflection with exact parameter lists, and subscribe and unsubscribe
 * pass the binding's _cx field to the widget's Subscribe and Unsubscribe.
 */
using System;
using System.Reflection;
using QuameRio;
using Zendazo.Runtime;

// Broo bindings

public static class TypeAdapter_QuameRio_Widget {

    public static Value property_get_methods(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.Widget)_by).property_methods);
    }

    public static Value property_get_root_location(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.Widget)_by).property_root_location);
    }

    public static Value property_get_size(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.Widget)_by).property_size);
    }

    public static Value property_get_name(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.Widget)_by).property_name);
    }

    public static Value property_get_marked(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.Widget)_by).property_marked);
    }

    public static Value property_get_selected2(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.Widget)_by).property_selected2);
    }

    public static Value property_get_selected(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.Widget)_by).property_selected);
    }

    public static Value property_get_checked(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.Widget)_by).property_checked);
    }

    public static Value property_get_sensitive(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.Widget)_by).property_sensitive);
    }

    public static Value property_get_visible(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.Widget)_by).property_visible);
    }

    public static Value property_get_class(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.Widget)_by).property_class);
    }

    public static Value property_get_block_keys(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.Widget)_by).property_block_keys);
    }

    /// <summary>
    /// Each setter unboxes CoerceValue's result with a bool cast, which throws if the coerced
    /// object is null or not a bool, before the widget property is assigned.
    /// </summary>
    public static void property_set_marked(Binding _as, object _by, Value _do) {
        ((QuameRio.Widget)_by).property_marked = (bool)_as.CoerceValue(_do, typeof(bool));
    }

    public static void property_set_selected2(Binding _as, object _by, Value _do) {
        ((QuameRio.Widget)_by).property_selected2 = (bool)_as.CoerceValue(_do, typeof(bool));
    }

    public static void property_set_selected(Binding _as, object _by, Value _do) {
        ((QuameRio.Widget)_by).property_selected = (bool)_as.CoerceValue(_do, typeof(bool));
    }

    public static void property_set_checked(Binding _as, object _by, Value _do) {
        ((QuameRio.Widget)_by).property_checked = (bool)_as.CoerceValue(_do, typeof(bool));
    }

    public static void property_set_sensitive(Binding _as, object _by, Value _do) {
        ((QuameRio.Widget)_by).property_sensitive = (bool)_as.CoerceValue(_do, typeof(bool));
    }

    public static void property_set_visible(Binding _as, object _by, Value _do) {
        ((QuameRio.Widget)_by).property_visible = (bool)_as.CoerceValue(_do, typeof(bool));
    }

    /// <summary>
    /// The lookup requires exactly one QuameRio.KeyEvent parameter; a method declared with a base
    /// type or object parameter would not match and the slot would hold null.
    /// </summary>
    public static MethodBase[] method_run_key_handlers() {
        MethodBase[] _m = new MethodBase[1];
        _m[0] = typeof(QuameRio.Widget).GetMethod("method_run_key_handlers", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(QuameRio.KeyEvent)}, null);
        return _m;
    }

    /// <summary>
    /// Handlers are deregistered by a single string argument, the same type that
    /// register_key_handler takes as its first parameter.
    /// </summary>
    public static MethodBase[] method_deregister_key_handler() {
        MethodBase[] _m = new MethodBase[1];
        _m[0] = typeof(QuameRio.Widget).GetMethod("method_deregister_key_handler", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(string)}, null);
        return _m;
    }

    /// <summary>
    /// Matches a method whose parameters are, in order, a string and a Func&lt;QuameRio.KeyEvent,
    /// bool&gt;; any other delegate type leaves null in the slot.
    /// </summary>
    public static MethodBase[] method_register_key_handler() {
        MethodBase[] _m = new MethodBase[1];
        _m[0] = typeof(QuameRio.Widget).GetMethod("method_register_key_handler", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(string), typeof(Func<QuameRio.KeyEvent, bool>)}, null);
        return _m;
    }

    /// <summary>
    /// An empty Type array matches only the parameterless method_click, not an overload that takes
    /// arguments.
    /// </summary>
    public static MethodBase[] method_click() {
        MethodBase[] _m = new MethodBase[1];
        _m[0] = typeof(QuameRio.Widget).GetMethod("method_click", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null);
        return _m;
    }

    /// <summary>
    /// Passes the binding's _cx to Widget.Subscribe; unsubscribe below passes the same field, so
    /// both calls made through one binding receive the same argument.
    /// </summary>
    public static void subscribe(Binding _as, object _by) {
        ((QuameRio.Widget)_by).Subscribe(_as._cx);
    }

    public static void unsubscribe(Binding _as, object _by) {
        ((QuameRio.Widget)_by).Unsubscribe(_as._cx);
    }

}
