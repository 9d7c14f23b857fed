/*
 * Supplies the Binding with reflection handles for the DeviceDb operations, and no DeviceDb
 * property is read here. Each method builds a one-element array holding a static method of
 * brooexposure_BROKERDeviceDb, found by name and exact parameter types. Every one of those
 * signatures starts with the DeviceDb itself, so the caller must pass the instance as the first
 * argument when invoking the handle.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Broker_Api_DeviceDb 
{
    public static MethodBase[] method_new_product_criteria() 
    {
        return new MethodBase[]
        {
            (MethodBase)typeof(Eldelin.Client.brooexposure_BROKERDeviceDb).GetMethod("method_new_product_criteria", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(Eldelin.Broker.Api.DeviceDb) }, null), 
        };
    }

    public static MethodBase[] method_new_vendor_criteria() 
    {
        return new MethodBase[]
        {
            (MethodBase)typeof(Eldelin.Client.brooexposure_BROKERDeviceDb).GetMethod("method_new_vendor_criteria", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(Eldelin.Broker.Api.DeviceDb) }, null), 
        };
    }

    /// <summary>
    /// The lookup requires three parameters: the DeviceDb, a ProductCriteria (whose settable fields
    /// the ProductCriteria adapter exposes) and an Action taking a string and a DataList of
    /// Product. A helper with any other signature is not found.
    /// </summary>
    public static MethodBase[] method_get_products() 
    {
        return new MethodBase[]
        {
            (MethodBase)typeof(Eldelin.Client.brooexposure_BROKERDeviceDb).GetMethod("method_get_products", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(Eldelin.Broker.Api.DeviceDb), typeof(Eldelin.Broker.Api.ProductCriteria), typeof(System.Action<System.String, Eldelin.Broker.Api.DataList<Eldelin.Broker.Api.Product>>) }, null), 
        };
    }

    public static MethodBase[] method_get_vendors() 
    {
        return new MethodBase[]
        {
            (MethodBase)typeof(Eldelin.Client.brooexposure_BROKERDeviceDb).GetMethod("method_get_vendors", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(Eldelin.Broker.Api.DeviceDb), typeof(Eldelin.Broker.Api.VendorCriteria), typeof(System.Action<System.String, Eldelin.Broker.Api.DataList<Eldelin.Broker.Api.Vendor>>) }, null), 
        };
    }

}
