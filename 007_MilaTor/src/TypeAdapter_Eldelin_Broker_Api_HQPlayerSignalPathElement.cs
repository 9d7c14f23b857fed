/*
 * Exposes a HQPlayerSignalPathElement's Shaper, Rate, Mode and Filter to the Zendazo runtime, each
 * cast from the untyped object and wrapped with MakeDynamic.
 */
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_HQPlayerSignalPathElement
{
    /// <summary>
    /// A by of another type throws InvalidCastException from the cast.
    /// </summary>
    public static Value property_get_shaper(Binding @as, object by)
    {
        return @as.MakeDynamic(((HQPlayerSignalPathElement)by).Shaper);
    }

    public static Value property_get_rate(Binding @as, object by)
    {
        return @as.MakeDynamic(((HQPlayerSignalPathElement)by).Rate);
    }

    public static Value property_get_mode(Binding @as, object by)
    {
        return @as.MakeDynamic(((HQPlayerSignalPathElement)by).Mode);
    }

    public static Value property_get_filter(Binding @as, object by)
    {
        return @as.MakeDynamic(((HQPlayerSignalPathElement)by).Filter);
    }

}
