/*
 * Gives scripts indexed read and write access to a ZendazoTuple: the index is coerced to int and,
 * on set, hl is coerced to Value before the call is passed to the tuple.
 */
using QuameRio;
using Zendazo.Runtime;

// Broo bindings

public static class TypeAdapter_Broo_Runtime_BrooTuple {

    public static Value subscript_get(Binding _as, object _by, Value _do) {
        return _as.MakeDynamic(((Zendazo.Runtime.ZendazoTuple)_by).subscript_get((int)_as.CoerceValue(_do, typeof(int))));
    }

    public static void subscript_set(Binding _as, object _by, Value _do, Value hl) {
        ((Zendazo.Runtime.ZendazoTuple)_by).subscript_set((int)_as.CoerceValue(_do, typeof(int)), (Value)_as.CoerceValue(hl, typeof(Value)));
    }

}
