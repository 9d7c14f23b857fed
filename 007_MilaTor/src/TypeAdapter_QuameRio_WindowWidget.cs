/*
 * Exposes a WindowWidget's transparent flag as a read-only property, and bring_to_front and
 * show_near_ as one-element MethodBase arrays found by reflection.
 */
using System;
using System.Reflection;
using QuameRio;
using Zendazo.Runtime;

// Broo bindings

public static class TypeAdapter_QuameRio_WindowWidget {

    public static Value property_get_transparent(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.WindowWidget)_by).property_transparent);
    }

    public static MethodBase[] method_bring_to_front() {
        MethodBase[] _m = new MethodBase[1];
        _m[0] = typeof(QuameRio.WindowWidget).GetMethod("method_bring_to_front", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null);
        return _m;
    }

    public static MethodBase[] method_show_near_() {
        MethodBase[] _m = new MethodBase[1];
        // The exact signature is Widget, string, bool in that order; the trailing underscore is
        // part of the member name being looked up, so the name must match it.
        _m[0] = typeof(QuameRio.WindowWidget).GetMethod("method_show_near_", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(QuameRio.Widget), typeof(string), typeof(bool)}, null);
        return _m;
    }

}
