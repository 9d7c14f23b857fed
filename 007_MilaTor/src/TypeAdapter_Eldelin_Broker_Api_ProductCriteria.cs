/*
 * Gives a Binding read and write access to the four ProductCriteria fields. Getters cast the
 * target and wrap the field with MakeDynamic. Setters first ask the Binding's CoerceValue to
 * convert the incoming Value to the field's declared type, then cast the result and assign it.
 * ProductCriteria is also the second parameter type of the helper that method_get_products in the
 * DeviceDb adapter looks up.
 */
using System;
using System.Collections.Generic;
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Broker_Api_ProductCriteria 
{
    public static Value property_get_text_filter(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.ProductCriteria)by).TextFilter);
    }

    public static Value property_get_require_vendors(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.ProductCriteria)by).RequireVendors);
    }

    public static Value property_get_exclude_vendors(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.ProductCriteria)by).ExcludeVendors);
    }

    public static Value property_get_autodetect_device(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.ProductCriteria)by).AutodetectDevice);
    }

    public static void property_set_text_filter(Binding @as, object by, Value @do) 
    {
        ((Eldelin.Broker.Api.ProductCriteria)by).TextFilter = (System.String)@as.CoerceValue(@do, typeof(System.String));
    }

    /// <summary>
    /// The cast to IList of Vendor throws InvalidCastException if CoerceValue returns some other
    /// kind of object; a null result passes the cast and is handed to the property setter.
    /// </summary>
    public static void property_set_require_vendors(Binding @as, object by, Value @do) 
    {
        ((Eldelin.Broker.Api.ProductCriteria)by).RequireVendors = (System.Collections.Generic.IList<Eldelin.Broker.Api.Vendor>)@as.CoerceValue(@do, typeof(System.Collections.Generic.IList<Eldelin.Broker.Api.Vendor>));
    }

    public static void property_set_exclude_vendors(Binding @as, object by, Value @do) 
    {
        ((Eldelin.Broker.Api.ProductCriteria)by).ExcludeVendors = (System.Collections.Generic.IList<Eldelin.Broker.Api.Vendor>)@as.CoerceValue(@do, typeof(System.Collections.Generic.IList<Eldelin.Broker.Api.Vendor>));
    }

    public static void property_set_autodetect_device(Binding @as, object by, Value @do) 
    {
        ((Eldelin.Broker.Api.ProductCriteria)by).AutodetectDevice = (Eldelin.Broker.Api.AudioDevice)@as.CoerceValue(@do, typeof(Eldelin.Broker.Api.AudioDevice));
    }

}
