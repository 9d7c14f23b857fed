/*
 * Gives a Binding read and write access to the text filter and autodetect device of a
 * VendorCriteria, the criteria type that method_get_vendors in the DeviceDb adapter passes to its
 * helper. Setters convert the incoming Value with CoerceValue before casting and assigning it.
 */
using System;
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Broker_Api_VendorCriteria 
{
    public static Value property_get_text_filter(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.VendorCriteria)by).TextFilter);
    }

    public static Value property_get_autodetect_device(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.VendorCriteria)by).AutodetectDevice);
    }

    public static void property_set_text_filter(Binding @as, object by, Value @do) 
    {
        ((Eldelin.Broker.Api.VendorCriteria)by).TextFilter = (System.String)@as.CoerceValue(@do, typeof(System.String));
    }

    public static void property_set_autodetect_device(Binding @as, object by, Value @do) 
    {
        ((Eldelin.Broker.Api.VendorCriteria)by).AutodetectDevice = (Eldelin.Broker.Api.AudioDevice)@as.CoerceValue(@do, typeof(Eldelin.Broker.Api.AudioDevice));
    }

}
