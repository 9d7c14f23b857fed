/*
 * Exposes a RaatAudioDevice object to the Zendazo runtime in the same shape as the Endpoint
 * adapter. Its getters cast the untyped target to Eldelin.Broker.Api.RaatAudioDevice and wrap one
 * value with Binding.MakeDynamic. The method_ members return MethodBase arrays, found by
 * reflection, for the runtime to invoke. The subscribe and unsubscribe pair attaches
 * Binding.Handler1 to the device's Changed event and detaches it again. Five getters and
 * set_enabled go through static helpers on brooexposure_RaatAudioDevice, and the remaining getters
 * and setters use the device's own members.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Zendazo.Runtime;

/// <summary>
/// The class holds no fields. Each call works only from its Binding and target arguments, so
/// concurrent bindings to different devices do not interact here.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_RaatAudioDevice
{
    /// <summary>
    /// The getters from error_message through type take their values from
    /// brooexposure_RaatAudioDevice helpers rather than from device members. Any shaping of the
    /// status, vendor model, name or type values therefore happens in the helper, and changes to
    /// those values belong there, not in this adapter.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_error_message(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_RaatAudioDevice.property_get_error_message((Eldelin.Broker.Api.RaatAudioDevice)by));
    public static Zendazo.Runtime.Value property_get_status(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_RaatAudioDevice.property_get_status((Eldelin.Broker.Api.RaatAudioDevice)by));
    public static Zendazo.Runtime.Value property_get_vendor_model(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_RaatAudioDevice.property_get_vendor_model((Eldelin.Broker.Api.RaatAudioDevice)by));
    public static Zendazo.Runtime.Value property_get_name(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_RaatAudioDevice.property_get_name((Eldelin.Broker.Api.RaatAudioDevice)by));
    public static Zendazo.Runtime.Value property_get_type(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_RaatAudioDevice.property_get_type((Eldelin.Broker.Api.RaatAudioDevice)by));
    /// <summary>
    /// From version onward, every getter reads a RaatAudioDevice member directly. A null target
    /// passes the cast and then throws NullReferenceException at the member access. A target of
    /// another type throws InvalidCastException at the cast.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_version(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).Version);
    public static Zendazo.Runtime.Value property_get_vendor(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).Vendor);
    public static Zendazo.Runtime.Value property_get_sync_adjustment(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).SyncAdjustment);
    public static Zendazo.Runtime.Value property_get_supports_sync_adjustment(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).SupportsSyncAdjustment);
    public static Zendazo.Runtime.Value property_get_supports_resync_delay(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).SupportsResyncDelay);
    /// <summary>
    /// The supports_max_ getters read the SupportsMax members, the supported_max_ getters read the
    /// SupportedMax members, and the plain max_ getters read MaxSampleRateMultiplier and its
    /// siblings. These names differ by only a few letters, so check that each getter stays paired
    /// with its own member when members are added.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_supports_max_sample_rate_multiplier(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).SupportsMaxSampleRateMultiplier);
    public static Zendazo.Runtime.Value property_get_supports_max_dsd_sample_rate_multiplier(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).SupportsMaxDsdSampleRateMultiplier);
    public static Zendazo.Runtime.Value property_get_supports_max_bits_per_sample(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).SupportsMaxBitsPerSample);
    public static Zendazo.Runtime.Value property_get_supports_disable_volume(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).SupportsDisableVolume);
    public static Zendazo.Runtime.Value property_get_supports_clock_master_priority(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).SupportsClockMasterPriority);
    public static Zendazo.Runtime.Value property_get_supported_max_sample_rate_multipliers(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).SupportedMaxSampleRateMultipliers);
    public static Zendazo.Runtime.Value property_get_supported_max_dsd_sample_rate_multipliers(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).SupportedMaxDsdSampleRateMultipliers);
    public static Zendazo.Runtime.Value property_get_supported_max_bits_per_sample(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).SupportedMaxBitsPerSample);
    public static Zendazo.Runtime.Value property_get_serial(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).Serial);
    public static Zendazo.Runtime.Value property_get_resync_delay(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).ResyncDelay);
    public static Zendazo.Runtime.Value property_get_raat_version(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).RaatVersion);
    public static Zendazo.Runtime.Value property_get_output_name(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).OutputName);
    public static Zendazo.Runtime.Value property_get_model(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).Model);
    public static Zendazo.Runtime.Value property_get_max_sample_rate_multiplier(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).MaxSampleRateMultiplier);
    public static Zendazo.Runtime.Value property_get_max_dsd_sample_rate_multiplier(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).MaxDsdSampleRateMultiplier);
    public static Zendazo.Runtime.Value property_get_max_bits_per_sample(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).MaxBitsPerSample);
    public static Zendazo.Runtime.Value property_get_is_not_certified(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).IsNotCertified);
    public static Zendazo.Runtime.Value property_get_is_enabled(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).IsEnabled);
    public static Zendazo.Runtime.Value property_get_ip_address(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).IPAddress);
    public static Zendazo.Runtime.Value property_get_endpoint(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).Endpoint);
    public static Zendazo.Runtime.Value property_get_disable_volume(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).DisableVolume);
    public static Zendazo.Runtime.Value property_get_config_url(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).ConfigUrl);
    public static Zendazo.Runtime.Value property_get_common_config(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).CommonConfig);
    public static Zendazo.Runtime.Value property_get_clock_master_priority(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.RaatAudioDevice)by).ClockMasterPriority);
    /// <summary>
    /// set_enabled is the only lookup in this class that goes to a static helper. It needs a
    /// RaatAudioDevice, a Boolean and an Action&lt;String, Zone&gt;, in that order. As with the
    /// Endpoint lookups, a mismatch in the name or the parameter types leaves a null element in the
    /// one-element array, and the array is rebuilt on each call.
    /// </summary>
    public static MethodBase[] method_set_enabled() => new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_RaatAudioDevice).GetMethod("method_set_enabled", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public, null, new Type[] { typeof(Eldelin.Broker.Api.RaatAudioDevice), typeof(Boolean), typeof(Action<String, Eldelin.Broker.Api.Zone>) }, null) };
    /// <summary>
    /// The remaining setters are instance methods on RaatAudioDevice. The flags therefore use
    /// Instance, and the device is the target of the call rather than a listed parameter. The sync
    /// adjustment and resync delay setters each take a single Double.
    /// </summary>
    public static MethodBase[] method_set_sync_adjustment() => new MethodBase[] { typeof(Eldelin.Broker.Api.RaatAudioDevice).GetMethod("SetSyncAdjustment", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(Double) }, null) };
    public static MethodBase[] method_set_resync_delay() => new MethodBase[] { typeof(Eldelin.Broker.Api.RaatAudioDevice).GetMethod("SetResyncDelay", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(Double) }, null) };
    /// <summary>
    /// Int32? in the lookup matches only a parameter declared as a nullable int, so a
    /// SetMaxSampleRateMultiplier that takes a plain int would not be found. The same holds for the
    /// max DSD multiplier, bits per sample and clock master priority setters.
    /// </summary>
    public static MethodBase[] method_set_max_sample_rate_multiplier() => new MethodBase[] { typeof(Eldelin.Broker.Api.RaatAudioDevice).GetMethod("SetMaxSampleRateMultiplier", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(Int32?) }, null) };
    public static MethodBase[] method_set_max_dsd_sample_rate_multiplier() => new MethodBase[] { typeof(Eldelin.Broker.Api.RaatAudioDevice).GetMethod("SetMaxDsdSampleRateMultiplier", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(Int32?) }, null) };
    public static MethodBase[] method_set_max_bits_per_sample() => new MethodBase[] { typeof(Eldelin.Broker.Api.RaatAudioDevice).GetMethod("SetMaxBitsPerSample", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(Int32?) }, null) };
    /// <summary>
    /// SetDisableVolume is matched only by a single Boolean parameter, unlike the nullable integer
    /// setters around it.
    /// </summary>
    public static MethodBase[] method_set_disable_volume() => new MethodBase[] { typeof(Eldelin.Broker.Api.RaatAudioDevice).GetMethod("SetDisableVolume", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(Boolean) }, null) };
    public static MethodBase[] method_set_clock_master_priority() => new MethodBase[] { typeof(Eldelin.Broker.Api.RaatAudioDevice).GetMethod("SetClockMasterPriority", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(Int32?) }, null) };
    /// <summary>
    /// Uses the same delegate construction as the Endpoint adapter, typed
    /// Action&lt;RaatAudioDevice&gt; for this class's Changed event and bound to the Binding for
    /// Handler1(object). Repeated subscribe calls stack duplicate handlers, and each one runs on
    /// every raise.
    /// </summary>
    public static void subscribe(Binding @as, object by) => ((Eldelin.Broker.Api.RaatAudioDevice)by).Changed += (System.Action<Eldelin.Broker.Api.RaatAudioDevice>)Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.RaatAudioDevice>), @as, typeof(Binding).GetMethod("Handler1", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
    /// <summary>
    /// A new delegate succeeds in removing the subscription, because delegates with the same target
    /// and method are equal. Each call removes one subscription, and it does nothing when none is
    /// attached.
    /// </summary>
    public static void unsubscribe(Binding @as, object by) => ((Eldelin.Broker.Api.RaatAudioDevice)by).Changed -= (System.Action<Eldelin.Broker.Api.RaatAudioDevice>)Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.RaatAudioDevice>), @as, typeof(Binding).GetMethod("Handler1", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
}
