/*
 * Reads is_valid from a DateTimeEditUnit given as object and wraps it with @as.MakeDynamic.
 */
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Client_Models_DateTimeEditUnit
{
    public static Value property_get_is_valid(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.DateTimeEditUnit)by).property_is_valid);
    }
}
