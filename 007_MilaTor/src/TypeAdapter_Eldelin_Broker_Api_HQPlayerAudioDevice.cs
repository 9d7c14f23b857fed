/*
 * Exposes an HQPlayerAudioDevice to the Zendazo runtime through a Binding. The getters cast the
 * untyped object to HQPlayerAudioDevice and wrap the result with MakeDynamic; some read the
 * device's properties directly, while others get the value from static helpers on
 * brooexposure_HQPlayerAudioDevice. A reflection lookup returns the remove method to the runtime.
 * subscribe and unsubscribe attach and detach the binding's Handler1 on the device's Changed
 * event, so calls should be paired with the same binding and device.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Broker_Api_HQPlayerAudioDevice
{
    /// <summary>
    /// The value comes from brooexposure_HQPlayerAudioDevice rather than from the device itself;
    /// every getter down to config_url follows this route.
    /// </summary>
    public static Value property_get_error_message(Binding @as, object by)
    {
        return @as.MakeDynamic(brooexposure_HQPlayerAudioDevice.property_get_error_message(((HQPlayerAudioDevice)by)));
    }

    public static Value property_get_status(Binding @as, object by)
    {
        return @as.MakeDynamic(brooexposure_HQPlayerAudioDevice.property_get_status(((HQPlayerAudioDevice)by)));
    }

    public static Value property_get_is_enabled(Binding @as, object by)
    {
        return @as.MakeDynamic(brooexposure_HQPlayerAudioDevice.property_get_is_enabled(((HQPlayerAudioDevice)by)));
    }

    public static Value property_get_version(Binding @as, object by)
    {
        return @as.MakeDynamic(brooexposure_HQPlayerAudioDevice.property_get_version(((HQPlayerAudioDevice)by)));
    }

    public static Value property_get_serial(Binding @as, object by)
    {
        return @as.MakeDynamic(brooexposure_HQPlayerAudioDevice.property_get_serial(((HQPlayerAudioDevice)by)));
    }

    public static Value property_get_output_name(Binding @as, object by)
    {
        return @as.MakeDynamic(brooexposure_HQPlayerAudioDevice.property_get_output_name(((HQPlayerAudioDevice)by)));
    }

    public static Value property_get_model(Binding @as, object by)
    {
        return @as.MakeDynamic(brooexposure_HQPlayerAudioDevice.property_get_model(((HQPlayerAudioDevice)by)));
    }

    public static Value property_get_type(Binding @as, object by)
    {
        return @as.MakeDynamic(brooexposure_HQPlayerAudioDevice.property_get_type(((HQPlayerAudioDevice)by)));
    }

    public static Value property_get_config_url(Binding @as, object by)
    {
        return @as.MakeDynamic(brooexposure_HQPlayerAudioDevice.property_get_config_url(((HQPlayerAudioDevice)by)));
    }

    /// <summary>
    /// ip_address is read from Hostname. From here on, the getters read the device's properties
    /// directly instead of going through brooexposure_HQPlayerAudioDevice.
    /// </summary>
    public static Value property_get_ip_address(Binding @as, object by)
    {
        return @as.MakeDynamic(((HQPlayerAudioDevice)by).Hostname);
    }

    public static Value property_get_endpoint(Binding @as, object by)
    {
        return @as.MakeDynamic(((HQPlayerAudioDevice)by).Endpoint);
    }

    public static Value property_get_common_config(Binding @as, object by)
    {
        return @as.MakeDynamic(((HQPlayerAudioDevice)by).CommonConfig);
    }

    /// <summary>
    /// Returns a one-element array holding the reflected method_remove of
    /// brooexposure_HQPlayerAudioDevice. The lookup accepts public or non-public static methods,
    /// but only the overload taking exactly one HQPlayerAudioDevice. If none matches, GetMethod
    /// returns null and the array's single element is null.
    /// </summary>
    public static MethodBase[] method_remove()
    {
        MethodBase[] x = new MethodBase[1];
        x[0] = typeof(brooexposure_HQPlayerAudioDevice).GetMethod("method_remove", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[1] { typeof(HQPlayerAudioDevice) }, null);
        return x;
    }

    public static void subscribe(Binding @as, object by)
    {
        ((HQPlayerAudioDevice)by).Changed += (Action<HQPlayerAudioDevice>)Delegate.CreateDelegate(typeof(Action<HQPlayerAudioDevice>), @as, typeof(Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[1] { typeof(object) }, null));
    }

    public static void unsubscribe(Binding @as, object by)
    {
        ((HQPlayerAudioDevice)by).Changed -= (Action<HQPlayerAudioDevice>)Delegate.CreateDelegate(typeof(Action<HQPlayerAudioDevice>), @as, typeof(Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[1] { typeof(object) }, null));
    }

}
