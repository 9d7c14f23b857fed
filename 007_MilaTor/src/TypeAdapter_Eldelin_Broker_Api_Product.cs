/*
 * Lets a Binding read a Product: most getters cast the target and wrap one of its properties with
 * MakeDynamic, but the line-art image goes through a static brooexposure_BROKERProduct helper
 * rather than a Product member.
 */
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Broker_Api_Product 
{
    /// <summary>
    /// The cast result is passed to the helper, so a null by reaches the helper instead of failing
    /// at a member access as it does in the other getters.
    /// </summary>
    public static Value property_get_line_art_image(Binding @as, object by) 
    {
        return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERProduct.property_get_line_art_image(((Eldelin.Broker.Api.Product)by)));
    }

    public static Value property_get_vendor(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Product)by).Vendor);
    }

    public static Value property_get_model_name(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Product)by).ModelName);
    }

    public static Value property_get_manual_url(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Product)by).ManualUrl);
    }

    public static Value property_get_is_zalsabex_tested(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Product)by).IsZalsabexTested);
    }

    public static Value property_get_is_zalsabex_ready(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Product)by).IsZalsabexReady);
    }

    public static Value property_get_friendly_name(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Product)by).FriendlyName);
    }

}
