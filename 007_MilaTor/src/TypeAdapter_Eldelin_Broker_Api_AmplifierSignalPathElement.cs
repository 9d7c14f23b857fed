/*
 * Lets the Zendazo runtime read an AmplifierSignalPathElement's Method, wrapped into a Value by
 * the binding's MakeDynamic.
 */
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_AmplifierSignalPathElement
{
    public static Value property_get_method(Binding @as, object by)
    {
        return @as.MakeDynamic(((AmplifierSignalPathElement)by).Method);
    }

}
