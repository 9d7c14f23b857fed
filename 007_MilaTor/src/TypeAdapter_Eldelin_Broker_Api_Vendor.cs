/*
 * Lets a Binding read a Vendor: the image comes from a static brooexposure_BROKERVendor helper
 * given the cast Vendor, while the other getters wrap a Vendor property directly with MakeDynamic.
 */
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Broker_Api_Vendor 
{
    public static Value property_get_image(Binding @as, object by) 
    {
        return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERVendor.property_get_image(((Eldelin.Broker.Api.Vendor)by)));
    }

    public static Value property_get_website_url(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Vendor)by).WebsiteUrl);
    }

    public static Value property_get_name(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Vendor)by).Name);
    }

    public static Value property_get_friendly_name(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Vendor)by).FriendlyName);
    }

}
