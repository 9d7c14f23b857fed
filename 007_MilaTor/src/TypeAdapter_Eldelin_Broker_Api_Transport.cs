/*
 * Adapts a Transport for the Binding in three ways: property getters that cast the target and wrap
 * one Transport member with MakeDynamic, method functions that return reflection handles, and
 * subscribe/unsubscribe, which attach the Binding to the Transport's Changed event. Most method
 * handles point to static brooexposure_BROKERTransport helpers taking the Transport first, while
 * method_start_squeezebox_sniffer points to an instance method on Transport itself. A Binding that
 * subscribes should later unsubscribe with the same Binding and object, or the Transport keeps a
 * reference to the Binding through its event.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Broker_Api_Transport 
{
    public static Value property_get_zones(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Transport)by).Zones);
    }

    public static Value property_get_supports_squeezebox_sniffer(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Transport)by).SupportsSqueezeboxSniffer);
    }

    public static Value property_get_supports_songcast_direct_subnet(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Transport)by).SupportsSongcastDirectSubnet);
    }

    public static Value property_get_supports_add_hqplayer_audio_device(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Transport)by).SupportsAddHQPlayerAudioDevice);
    }

    public static Value property_get_squeezebox_audio_devices(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Transport)by).SqueezeboxAudioDevices);
    }

    public static Value property_get_sonos_audio_devices(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Transport)by).SonosAudioDevices);
    }

    public static Value property_get_songcast_direct_subnets(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Transport)by).SongcastDirectSubnets);
    }

    public static Value property_get_songcast_direct_subnet(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Transport)by).SongcastDirectSubnet);
    }

    public static Value property_get_songcast_direct_audio_devices(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Transport)by).SongcastDirectAudioDevices);
    }

    public static Value property_get_raat_servers(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Transport)by).RaatServers);
    }

    public static Value property_get_raat_audio_devices(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Transport)by).RaatAudioDevices);
    }

    public static Value property_get_meridian_audio_devices(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Transport)by).MeridianAudioDevices);
    }

    public static Value property_get_kef_audio_devices(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Transport)by).KefAudioDevices);
    }

    public static Value property_get_hqplayer_audio_devices(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Transport)by).HQPlayerAudioDevices);
    }

    public static Value property_get_external_volume_controls(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Transport)by).ExternalVolumeControls);
    }

    public static Value property_get_external_source_controls(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Transport)by).ExternalSourceControls);
    }

    public static Value property_get_devicedb(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Transport)by).DeviceDb);
    }

    public static Value property_get_devialet_audio_devices(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Transport)by).DevialetAudioDevices);
    }

    public static Value property_get_cast_audio_devices(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Transport)by).CastAudioDevices);
    }

    public static Value property_get_airplay_audio_devices(Binding @as, object by) 
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Transport)by).AirPlayAudioDevices);
    }

    /// <summary>
    /// The helper is looked up with the Transport as its only parameter; as in every method
    /// function here, a failed match leaves a single null in the returned array.
    /// </summary>
    public static MethodBase[] method_refresh() 
    {
        return new MethodBase[]
        {
            (MethodBase)typeof(Eldelin.Client.brooexposure_BROKERTransport).GetMethod("method_refresh", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(Eldelin.Broker.Api.Transport) }, null), 
        };
    }

    /// <summary>
    /// This helper and the Songcast subnet one both take the Transport, a string and an Action of
    /// string, so only the name tells them apart in the lookup.
    /// </summary>
    public static MethodBase[] method_add_hqplayer_audio_device() 
    {
        return new MethodBase[]
        {
            (MethodBase)typeof(Eldelin.Client.brooexposure_BROKERTransport).GetMethod("method_add_hqplayer_audio_device", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(Eldelin.Broker.Api.Transport), typeof(System.String), typeof(System.Action<System.String>) }, null), 
        };
    }

    public static MethodBase[] method_set_songcast_direct_subnet() 
    {
        return new MethodBase[]
        {
            (MethodBase)typeof(Eldelin.Client.brooexposure_BROKERTransport).GetMethod("method_set_songcast_direct_subnet", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(Eldelin.Broker.Api.Transport), typeof(System.String), typeof(System.Action<System.String>) }, null), 
        };
    }

    /// <summary>
    /// Unlike the other handles, this is an instance method of Transport found with
    /// BindingFlags.Instance and Type.EmptyTypes, so it must be invoked on the Transport itself
    /// with no arguments.
    /// </summary>
    public static MethodBase[] method_start_squeezebox_sniffer() 
    {
        return new MethodBase[]
        {
            (MethodBase)typeof(Eldelin.Broker.Api.Transport).GetMethod("StartSqueezeboxSniffer", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null), 
        };
    }

    /// <summary>
    /// Delegate.CreateDelegate binds the Binding's Handler1, which takes an object, to an Action of
    /// Transport; this works because a Transport argument is a reference type assignable to object.
    /// If no Handler1 with that signature is found, GetMethod returns null and CreateDelegate
    /// throws ArgumentNullException before the event is touched. Calling subscribe twice attaches
    /// the handler twice.
    /// </summary>
    public static void subscribe(Binding @as, object by) 
    {
        ((Eldelin.Broker.Api.Transport)by).Changed += (System.Action<Eldelin.Broker.Api.Transport>)Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.Transport>), @as, typeof(Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(object) }, null));
    }

    /// <summary>
    /// A new delegate is built here rather than the subscribed one being kept, and it still removes
    /// the earlier one because delegates compare equal when they share target and method. Each call
    /// removes one attachment, and removing one that was never added does nothing.
    /// </summary>
    public static void unsubscribe(Binding @as, object by) 
    {
        ((Eldelin.Broker.Api.Transport)by).Changed -= (System.Action<Eldelin.Broker.Api.Transport>)Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.Transport>), @as, typeof(Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(object) }, null));
    }

}
