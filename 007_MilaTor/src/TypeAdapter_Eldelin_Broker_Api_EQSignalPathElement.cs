/*
 * Exposes an EQSignalPathElement's Subtype and GainDb; each getter casts the untyped object to
 * that type and wraps the value with MakeDynamic.
 */
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_EQSignalPathElement
{
    public static Value property_get_subtype(Binding @as, object by)
    {
        return @as.MakeDynamic(((EQSignalPathElement)by).Subtype);
    }

    public static Value property_get_gain_db(Binding @as, object by)
    {
        return @as.MakeDynamic(((EQSignalPathElement)by).GainDb);
    }

}
