/*
 * Lets a Zendazo.Runtime Binding read an AudioDevice: each getter casts the untyped target, reads
 * one property and wraps it with MakeDynamic, while method_begin_setup returns a reflection handle
 * to a static helper. Nothing is cached between calls.
 */
using System;
using Zendazo.Runtime;
using System.Reflection;

public static class TypeAdapter_Eldelin_Broker_Api_AudioDevice 
{
    public static Value property_get_product_state(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudioDevice)by).ProductState);
    }

    public static Value property_get_product(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudioDevice)by).Product);
    }

    public static Value property_get_name(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudioDevice)by).Name);
    }

    public static Value property_get_bridged_product_state(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudioDevice)by).BridgedProductState);
    }

    public static Value property_get_bridged_device_name(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudioDevice)by).BridgedDeviceName);
    }

    /// <summary>
    /// GetMethod matches on the exact parameter list, with the device first and then an Action
    /// taking a string and an AudioDeviceSetup; if nothing matches it returns null, so the array
    /// holds a single null.
    /// </summary>
    public static MethodBase[] method_begin_setup() 
    {
        return new MethodBase[]
        {
            (MethodBase)typeof(Eldelin.Client.Models.brooexposure_BROKERAudioDevice).GetMethod("method_begin_setup", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(Eldelin.Broker.Api.AudioDevice), typeof(System.Action<System.String, Eldelin.Broker.Api.AudioDeviceSetup>) }, null), 
        };
    }

}
