/*
 * Gives the script runtime read and write access to a biography's Text and Author. Getters wrap
 * the value with MakeDynamic, and setters coerce the incoming Value to string before assigning it.
 */
using Zendazo.Runtime;
public static class TypeAdapter_Eldelin_Broker_Api_Biography {
    public static Value property_get_text(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Biography)by).Text);
    }

    public static Value property_get_author(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Biography)by).Author);
    }

    /// <summary>
    /// Casting by throws InvalidCastException unless it is the biography type.
    /// </summary>
    public static void property_set_text(Binding @as, object by, Value @do) {
        ((Eldelin.Broker.Api.Biography)by).Text = (string)@as.CoerceValue(@do, typeof(string));
    }

    public static void property_set_author(Binding @as, object by, Value @do) {
        ((Eldelin.Broker.Api.Biography)by).Author = (string)@as.CoerceValue(@do, typeof(string));
    }

}
