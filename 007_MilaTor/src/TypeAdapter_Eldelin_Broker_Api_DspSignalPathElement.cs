/*
 * Exposes a DspSignalPathElement's SubType as subtype and PresetKey as preset_key; each getter
 * casts the untyped object and wraps the value with MakeDynamic.
 */
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_DspSignalPathElement
{
    public static Value property_get_subtype(Binding @as, object by)
    {
        return @as.MakeDynamic(((DspSignalPathElement)by).SubType);
    }

    public static Value property_get_preset_key(Binding @as, object by)
    {
        return @as.MakeDynamic(((DspSignalPathElement)by).PresetKey);
    }

}
