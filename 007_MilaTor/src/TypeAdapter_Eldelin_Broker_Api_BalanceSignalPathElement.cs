/*
 * Lets the Zendazo runtime read a BalanceSignalPathElement's Value property, wrapped into a
 * runtime Value by MakeDynamic.
 */
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_BalanceSignalPathElement
{
    public static Value property_get_value(Binding @as, object by)
    {
        return @as.MakeDynamic(((BalanceSignalPathElement)by).Value);
    }

}
