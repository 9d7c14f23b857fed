/*
 * Exposes KeyEvent's key and its four flags to scripts as getters that wrap the C# property via
 * MakeDynamic; IsShifted is the only one given a setter in this adapter.
 */
using QuameRio;
using Zendazo.Runtime;

// Broo bindings

public static class TypeAdapter_QuameRio_KeyEvent {

    public static Value property_get_key(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.KeyEvent)_by).Key);
    }

    public static Value property_get_is_shifted(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.KeyEvent)_by).IsShifted);
    }

    public static Value property_get_is_repeat(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.KeyEvent)_by).IsRepeat);
    }

    public static Value property_get_is_printable(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.KeyEvent)_by).IsPrintable);
    }

    public static Value property_get_is_modified(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.KeyEvent)_by).IsModified);
    }

    /// <summary>
    /// The script value is coerced to bool and unboxed; the cast throws if CoerceValue returns null
    /// or anything other than a bool.
    /// </summary>
    public static void property_set_is_shifted(Binding _as, object _by, Value _do) {
        ((QuameRio.KeyEvent)_by).IsShifted = (bool)_as.CoerceValue(_do, typeof(bool));
    }

}
