/*
 * Lets the Zendazo runtime read a DevialetAirSignalPathElement's NetworkMode as network_mode,
 * wrapped into a Value by MakeDynamic.
 */
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_DevialetAirSignalPathElement
{
    public static Value property_get_network_mode(Binding @as, object by)
    {
        return @as.MakeDynamic(((DevialetAirSignalPathElement)by).NetworkMode);
    }

}
