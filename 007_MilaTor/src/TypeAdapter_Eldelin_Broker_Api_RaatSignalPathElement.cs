/*
 * Exposes a RaatSignalPathElement's RaatServerDevice and Device as raat_server_device and device,
 * each cast from the untyped object and wrapped with MakeDynamic.
 */
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_RaatSignalPathElement
{
    public static Value property_get_raat_server_device(Binding @as, object by)
    {
        return @as.MakeDynamic(((RaatSignalPathElement)by).RaatServerDevice);
    }

    public static Value property_get_device(Binding @as, object by)
    {
        return @as.MakeDynamic(((RaatSignalPathElement)by).Device);
    }

}
