/*
 * Exposes GainDb and DisplayMode of a DigitalVolumeSignalPathElement to the Zendazo runtime; each
 * getter casts the untyped object and wraps the property through the binding's MakeDynamic.
 */
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_DigitalVolumeSignalPathElement
{
    public static Value property_get_gain_db(Binding @as, object by)
    {
        return @as.MakeDynamic(((DigitalVolumeSignalPathElement)by).GainDb);
    }

    public static Value property_get_display_mode(Binding @as, object by)
    {
        return @as.MakeDynamic(((DigitalVolumeSignalPathElement)by).DisplayMode);
    }

}
