/*
 * Exposes six properties of an AudioDeviceVolumeControl to the Zendazo runtime, from type through
 * the extension and display names to the device's unique id and type. Each getter casts the
 * untyped object to AudioDeviceVolumeControl and wraps the property through the binding's
 * MakeDynamic.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_AudioDeviceVolumeControl
{
    /// <summary>
    /// A by that isn't an AudioDeviceVolumeControl makes the cast throw InvalidCastException before
    /// MakeDynamic runs.
    /// </summary>
    public static Value property_get_type(Binding @as, object by)
    {
        return @as.MakeDynamic(((AudioDeviceVolumeControl)by).Type);
    }

    public static Value property_get_extension_publisher(Binding @as, object by)
    {
        return @as.MakeDynamic(((AudioDeviceVolumeControl)by).ExtensionPublisher);
    }

    public static Value property_get_extension_display_name(Binding @as, object by)
    {
        return @as.MakeDynamic(((AudioDeviceVolumeControl)by).ExtensionDisplayName);
    }

    public static Value property_get_display_name(Binding @as, object by)
    {
        return @as.MakeDynamic(((AudioDeviceVolumeControl)by).DisplayName);
    }

    public static Value property_get_device_unique_id(Binding @as, object by)
    {
        return @as.MakeDynamic(((AudioDeviceVolumeControl)by).DeviceUniqueId);
    }

    public static Value property_get_device_type(Binding @as, object by)
    {
        return @as.MakeDynamic(((AudioDeviceVolumeControl)by).DeviceType);
    }

}
