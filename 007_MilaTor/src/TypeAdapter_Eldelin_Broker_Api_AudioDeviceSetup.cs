/*
 * Exposes an AudioDeviceSetup to the Zendazo runtime through static entry points that keep no
 * state of their own. Each property_get_ function casts its object argument to AudioDeviceSetup,
 * reads one property, boxes it and returns the Value that Binding.MakeDynamic makes from it. Each
 * method_ function uses reflection to find one static method of the same name on
 * brooexposure_BROKERAudioDeviceSetup. That method takes the setup, any values and a trailing
 * Action<String>, and is returned in a one-element array. subscribe and unsubscribe attach and
 * detach the binding's Handler1 on the setup's Changed event, so they pair up only when given the
 * same binding.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Zendazo.Runtime;
using global::Eldelin.Broker.Api;
using global::Eldelin.Client.Models;

/// <summary>
/// Has no fields, so each member works only from its arguments, and nothing is cached between
/// calls. Every method_ call repeats its GetMethod lookup. The property getters name their
/// properties in code, so the compiler catches a rename. The method_ lookups name their targets in
/// strings, so a rename there fails only at run time, as a null array element.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_AudioDeviceSetup
{

    /// <summary>
    /// Like every getter here, this casts first and reads second. A `by` that is not an
    /// AudioDeviceSetup throws InvalidCastException, and a null `by` throws NullReferenceException
    /// before MakeDynamic is reached.
    /// </summary>
    public static Value property_get_volume_soft_limit(global::Zendazo.Runtime.Binding @as, object by)
    {
        // The (System.Object) cast boxes a value-type result, so MakeDynamic always receives an
        // object and never a typed value.
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).VolumeSoftLimit);
    }

    /// <summary>
    /// The hard-limit minimum and maximum come from two separate getters. Nothing here checks that
    /// the minimum does not exceed the maximum, so callers see whatever pair the setup currently
    /// holds.
    /// </summary>
    public static Value property_get_volume_hard_limit_min(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).VolumeHardLimitMin);
    }

    /// <summary>
    /// Each getter reads the live setup at the moment of the call, with no snapshot. Reading the
    /// min and then the max can mix two states if the setup changes between the calls.
    /// </summary>
    public static Value property_get_volume_hard_limit_max(global::Zendazo.Runtime.Binding @as, object by)
    {
        // These three limit values line up with the three Nullable<Double> parameters that
        // method_set_volume_limits resolves further down, but nothing in this class links them.
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).VolumeHardLimitMax);
    }

    /// <summary>
    /// Returns the current volume control selection. The matching setter is reached through
    /// method_set_volume_control, which resolves a static method taking AudioDeviceVolumeControl
    /// rather than writing this property directly.
    /// </summary>
    public static Value property_get_volume_control(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).VolumeControl);
    }

    /// <summary>
    /// No getter here checks support before reading. SwapRearAndSurroundChannels is read even when
    /// SupportsSwapRearAndSurroundChannels would report false, so a caller that cares must read the
    /// Supports getter first.
    /// </summary>
    public static Value property_get_swap_rear_and_surround_channels(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SwapRearAndSurroundChannels);
    }

    /// <summary>
    /// The Supports getters that follow each read one capability flag on their own. A script that
    /// needs several flags pays one cast and one MakeDynamic call per flag, and nothing here
    /// combines them.
    /// </summary>
    public static Value property_get_supports_volume_limits(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportsVolumeLimits);
    }

    /// <summary>
    /// A flag read here says nothing about whether a setter was found. method_set_volume_control
    /// can still return a null element if its named static method is missing.
    /// </summary>
    public static Value property_get_supports_volume_control(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportsVolumeControl);
    }

    public static Value property_get_supports_swap_rear_and_surround_channels(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportsSwapRearAndSurroundChannels);
    }

    /// <summary>
    /// Reports the resync-delay capability separately from ResyncDelay itself, which
    /// property_get_resync_delay reads with no check against this flag.
    /// </summary>
    public static Value property_get_supports_resync_delay(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportsResyncDelay);
    }

    /// <summary>
    /// SupportsProduct and SupportsBridgedProduct are read separately. Their setters,
    /// method_set_product and method_set_bridged_product, resolve methods with identical parameter
    /// lists.
    /// </summary>
    public static Value property_get_supports_product(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportsProduct);
    }

    public static Value property_get_supports_output_mixing(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportsOutputMixing);
    }

    /// <summary>
    /// Reads only the capability flag; the current value comes from property_get_output_channels
    /// and the allowed values from property_get_supported_output_channels.
    /// </summary>
    public static Value property_get_supports_output_channels(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportsOutputChannels);
    }

    public static Value property_get_supports_mqa_capabilities(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportsMQACapabilities);
    }

    /// <summary>
    /// The sample-rate multiplier and the DSD sample-rate multiplier have separate Supports flags,
    /// current values and setters. Changing one path here leaves the other untouched.
    /// </summary>
    public static Value property_get_supports_max_sample_rate_multiplier(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportsMaxSampleRateMultiplier);
    }

    public static Value property_get_supports_max_dsd_sample_rate_multiplier(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportsMaxDsdSampleRateMultiplier);
    }

    public static Value property_get_supports_max_bits_per_sample(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportsMaxBitsPerSample);
    }

    /// <summary>
    /// The is-private capability is exposed next to property_get_is_private and
    /// method_set_is_private. All three reach the setup by different routes: a flag read, a value
    /// read and a reflective lookup.
    /// </summary>
    public static Value property_get_supports_is_private(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportsIsPrivate);
    }

    public static Value property_get_supports_external_source_controls(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportsExternalSourceControls);
    }

    /// <summary>
    /// Covers the plain ExclusiveMode setting. AlwaysExclusiveMode has its own getter near the end
    /// of the class and no Supports flag or setter of its own here.
    /// </summary>
    public static Value property_get_supports_exclusive_mode(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportsExclusiveMode);
    }

    public static Value property_get_supports_enable_stereo_channel_mapping(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportsEnableStereoChannelMapping);
    }

    public static Value property_get_supports_enable_mqa_core_decoder(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportsEnableMQACoreDecoder);
    }

    /// <summary>
    /// The DSD strategy flag pairs with property_get_supported_dsd_strategies for the allowed
    /// options and with method_set_dsd_strategy, which resolves a setter taking the DsdStrategy
    /// type.
    /// </summary>
    public static Value property_get_supports_dsd_strategy(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportsDsdStrategy);
    }

    public static Value property_get_supports_bridged_product(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportsBridgedProduct);
    }

    /// <summary>
    /// The Supported getters pass on whatever reference the property returns. If the setup returns
    /// null, null goes to MakeDynamic unchanged, because casting to object does not alter null.
    /// </summary>
    public static Value property_get_supported_volume_controls(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportedVolumeControls);
    }

    public static Value property_get_supported_output_mixing(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportedOutputMixing);
    }

    /// <summary>
    /// Returns the allowed output channel options as one object. The setter resolved by
    /// method_set_output_channels takes a String, so callers choose a value by its text and not by
    /// this object's type.
    /// </summary>
    public static Value property_get_supported_output_channels(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportedOutputChannels);
    }

    public static Value property_get_supported_mqa_capabilities(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportedMQACapabilities);
    }

    /// <summary>
    /// The plural Supported getters read a set of allowed options, while the singular Supports
    /// getters above read a single flag. Both are plain reads with no cross-check.
    /// </summary>
    public static Value property_get_supported_max_sample_rate_multipliers(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportedMaxSampleRateMultipliers);
    }

    public static Value property_get_supported_max_dsd_sample_rate_multipliers(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportedMaxDsdSampleRateMultipliers);
    }

    public static Value property_get_supported_max_bits_per_sample(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportedMaxBitsPerSample);
    }

    /// <summary>
    /// Reads the list of allowed DSD strategies. No check ties the current DsdStrategy to a member
    /// of this list.
    /// </summary>
    public static Value property_get_supported_dsd_strategies(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).SupportedDsdStrategies);
    }

    /// <summary>
    /// The Squeezebox_ properties keep their underscore names on the setup, while the getter names
    /// drop the underscore and use lower case. The body must be edited by hand whenever the
    /// property is renamed.
    /// </summary>
    public static Value property_get_squeezebox_use_flac_compression(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Squeezebox_UseFlacCompression);
    }

    public static Value property_get_squeezebox_use_24hour_clock(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Squeezebox_Use24HourClock);
    }

    /// <summary>
    /// Reads the current time zone. Its setter, method_squeezebox_set_timezone, takes a String, and
    /// property_get_squeezebox_supported_timezone_values supplies the allowed values.
    /// </summary>
    public static Value property_get_squeezebox_timezone(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Squeezebox_TimeZone);
    }

    public static Value property_get_squeezebox_supports_use_flac_compression(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Squeezebox_SupportsUseFlacCompression);
    }

    public static Value property_get_squeezebox_supports_use_24hour_clock(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Squeezebox_SupportsUse24HourClock);
    }

    public static Value property_get_squeezebox_supports_timezone(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Squeezebox_SupportsTimeZone);
    }

    /// <summary>
    /// Display2 and the plain now-playing display have separate Supports flags, value lists, values
    /// and setters, and nothing here keeps the two in step.
    /// </summary>
    public static Value property_get_squeezebox_supports_nowplaying_display2(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Squeezebox_SupportsNowPlayingDisplay2);
    }

    public static Value property_get_squeezebox_supports_nowplaying_display(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Squeezebox_SupportsNowPlayingDisplay);
    }

    public static Value property_get_squeezebox_supports_inactive_display(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Squeezebox_SupportsInactiveDisplay);
    }

    /// <summary>
    /// Only the capability flag is read; the brightness value comes from
    /// property_get_squeezebox_brightness and is set through a lookup that takes a plain Int32.
    /// </summary>
    public static Value property_get_squeezebox_supports_brightness(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Squeezebox_SupportsBrightness);
    }

    /// <summary>
    /// Returns the allowed time zone values as one object, with no filtering or sorting here.
    /// </summary>
    public static Value property_get_squeezebox_supported_timezone_values(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Squeezebox_SupportedTimeZoneValues);
    }

    public static Value property_get_squeezebox_supported_nowplaying_display_values(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Squeezebox_SupportedNowPlayingDisplayValues);
    }

    public static Value property_get_squeezebox_supported_nowplaying_display2_values(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Squeezebox_SupportedNowPlayingDisplay2Values);
    }

    public static Value property_get_squeezebox_supported_inactive_display_values(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Squeezebox_SupportedInactiveDisplayValues);
    }

    /// <summary>
    /// The second now-playing display setting is read on its own. Changing it through its setter
    /// does not affect property_get_squeezebox_nowplaying_display.
    /// </summary>
    public static Value property_get_squeezebox_nowplaying_display2(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Squeezebox_NowPlayingDisplay2);
    }

    public static Value property_get_squeezebox_nowplaying_display(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Squeezebox_NowPlayingDisplay);
    }

    public static Value property_get_squeezebox_inactive_display(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Squeezebox_InactiveDisplay);
    }

    /// <summary>
    /// Reads the brightness value. Its setter lookup takes non-nullable Int32, so unlike the
    /// Devialet buffer size, a null brightness cannot be passed to the resolved method.
    /// </summary>
    public static Value property_get_squeezebox_brightness(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Squeezebox_Brightness);
    }

    /// <summary>
    /// Its setter, method_set_resync_delay, resolves a method taking plain Double. That differs
    /// from the Nullable&lt;Double&gt; used by the RAAT buffer-size and sync-adjustment setters.
    /// </summary>
    public static Value property_get_resync_delay(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).ResyncDelay);
    }

    /// <summary>
    /// The RAAT_ getters mirror the RAAT_ properties on the setup. Each value has a RAAT_Supports
    /// flag, read separately, and no check between the two is made here.
    /// </summary>
    public static Value property_get_raat_use_power_of_two_buffer_size(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).RAAT_UsePowerOfTwoBufferSize);
    }

    public static Value property_get_raat_use_max_buffer_size(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).RAAT_UseMaxBufferSize);
    }

    /// <summary>
    /// Reads the sync adjustment. The matching setter takes Nullable&lt;Double&gt;, so a null
    /// passed there can reach the setup's static setter.
    /// </summary>
    public static Value property_get_raat_sync_adjustment(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).RAAT_SyncAdjustment);
    }

    public static Value property_get_raat_supports_use_power_of_two_buffer_size(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).RAAT_SupportsUsePowerOfTwoBufferSize);
    }

    public static Value property_get_raat_supports_use_max_buffer_size(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).RAAT_SupportsUseMaxBufferSize);
    }

    public static Value property_get_raat_supports_sync_adjustment(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).RAAT_SupportsSyncAdjustment);
    }

    /// <summary>
    /// Reads the capability flag for the format-probe setting, named as the setup names it; the
    /// value itself comes from property_get_raat_nasty_format_probe.
    /// </summary>
    public static Value property_get_raat_supports_nasty_format_probe(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).RAAT_SupportsNastyFormatProbe);
    }

    public static Value property_get_raat_supports_integer_mode(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).RAAT_SupportsIntegerMode);
    }

    public static Value property_get_raat_supports_force_max_volume(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).RAAT_SupportsForceMaxVolume);
    }

    public static Value property_get_raat_supports_event_driven_mode(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).RAAT_SupportsEventDrivenMode);
    }

    public static Value property_get_raat_supports_disable_mqa_device_support(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).RAAT_SupportsDisableMQADeviceSupport);
    }

    public static Value property_get_raat_supports_clock_master_priority(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).RAAT_SupportsClockMasterPriority);
    }

    /// <summary>
    /// Reads whether the RAAT buffer size is supported; the allowed sizes come from
    /// property_get_raat_supported_buffer_sizes, and the lookup for the setter expects
    /// Nullable&lt;Double&gt;.
    /// </summary>
    public static Value property_get_raat_supports_buffer_size(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).RAAT_SupportsBufferSize);
    }

    /// <summary>
    /// Returns the allowed RAAT buffer sizes as one object. The Devialet buffer sizes come from a
    /// separate property and getter.
    /// </summary>
    public static Value property_get_raat_supported_buffer_sizes(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).RAAT_SupportedBufferSizes);
    }

    public static Value property_get_raat_nasty_format_probe(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).RAAT_NastyFormatProbe);
    }

    public static Value property_get_raat_integer_mode(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).RAAT_IntegerMode);
    }

    public static Value property_get_raat_force_max_volume(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).RAAT_ForceMaxVolume);
    }

    public static Value property_get_raat_event_driven_mode(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).RAAT_EventDrivenMode);
    }

    public static Value property_get_raat_disable_mqa_device_support(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).RAAT_DisableMQADeviceSupport);
    }

    /// <summary>
    /// Reads the clock priority value. The setter lookup expects Nullable&lt;Int32&gt;, unlike the
    /// Double-typed RAAT buffer size.
    /// </summary>
    public static Value property_get_raat_clock_master_priority(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).RAAT_ClockMasterPriority);
    }

    /// <summary>
    /// Reads the RAAT buffer size. The setter lookup, method_raat_set_buffer_size, matches a method
    /// declared with a Nullable&lt;Double&gt; second parameter.
    /// </summary>
    public static Value property_get_raat_buffer_size(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).RAAT_BufferSize);
    }

    /// <summary>
    /// Reads the current product. method_set_product resolves the setter by name, with a parameter
    /// of type Product.
    /// </summary>
    public static Value property_get_product(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Product);
    }

    public static Value property_get_output_mixing(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).OutputMixing);
    }

    public static Value property_get_output_channels(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).OutputChannels);
    }

    /// <summary>
    /// Reads the current MQA capabilities. method_set_mqa_capabilities resolves a setter that takes
    /// a String for this setting.
    /// </summary>
    public static Value property_get_mqa_capabilities(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).MQACapabilities);
    }

    public static Value property_get_max_sample_rate_multiplier(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).MaxSampleRateMultiplier);
    }

    public static Value property_get_max_dsd_sample_rate_multiplier(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).MaxDsdSampleRateMultiplier);
    }

    /// <summary>
    /// Reads the maximum bits per sample. The setter lookup takes Nullable&lt;Int32&gt;, so the
    /// resolved method accepts a null value.
    /// </summary>
    public static Value property_get_max_bits_per_sample(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).MaxBitsPerSample);
    }

    public static Value property_get_is_private(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).IsPrivate);
    }

    /// <summary>
    /// Read-only through this adapter: no method_ function resolves a setter for HasUnsavedChanges,
    /// and the value is reported as it stands at the time of the call.
    /// </summary>
    public static Value property_get_has_unsaved_changes(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).HasUnsavedChanges);
    }

    /// <summary>
    /// Reads the external source controls. The setter lookup expects an
    /// IList&lt;ExternalSourceControl&gt;.
    /// </summary>
    public static Value property_get_external_source_controls(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).ExternalSourceControls);
    }

    public static Value property_get_exclusive_mode(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).ExclusiveMode);
    }

    public static Value property_get_enable_stereo_channel_mapping(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).EnableStereoChannelMapping);
    }

    public static Value property_get_enable_mqa_core_decoder(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).EnableMQACoreDecoder);
    }

    public static Value property_get_dsd_strategy(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).DsdStrategy);
    }

    /// <summary>
    /// Read-only here: no method_ function resolves a setter for Device.
    /// </summary>
    public static Value property_get_device(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Device);
    }

    /// <summary>
    /// The Devialet_ buffer-size getters are kept apart from the RAAT_ ones. Here the setter lookup
    /// takes Nullable&lt;Int32&gt; instead of Nullable&lt;Double&gt;.
    /// </summary>
    public static Value property_get_devialet_supports_buffer_size(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Devialet_SupportsBufferSize);
    }

    public static Value property_get_devialet_supported_buffer_sizes(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Devialet_SupportedBufferSizes);
    }

    public static Value property_get_devialet_buffer_size(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Devialet_BufferSize);
    }

    /// <summary>
    /// Reads the bridged product. Its setter lookup uses the same Product parameter type as
    /// method_set_product, so only the method name tells the two lookups apart.
    /// </summary>
    public static Value property_get_bridged_product(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).BridgedProduct);
    }

    /// <summary>
    /// Read-only here: no method_ function resolves a setter for AlwaysExclusiveMode. Only the
    /// plain exclusive mode has one, method_set_exclusive_mode.
    /// </summary>
    public static Value property_get_always_exclusive_mode(global::Zendazo.Runtime.Binding @as, object by)
    {
        return @as.MakeDynamic((System.Object)((global::Eldelin.Broker.Api.AudioDeviceSetup)by).AlwaysExclusiveMode);
    }

    /// <summary>
    /// Resolves the target by a string name. If the static method is renamed or its parameters
    /// change, GetMethod returns null and the array's only element is null; no exception is thrown
    /// here. The flags lack FlattenHierarchy, so a static method inherited from a base class is not
    /// found; it must be declared on brooexposure_BROKERAudioDeviceSetup itself.
    /// </summary>
    public static MethodBase[] method_abort()
    {
        // Each call allocates a new array, so a caller that changes it does not affect later
        // calls.
        var @as = new MethodBase[1];
        // The type list fixes the number and order of the parameters: the setup, then the
        // Action<String> callback. No binder or modifiers are passed, so the default binder
        // matches each declared parameter against the listed types.
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_abort", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    /// <summary>
    /// Same lookup shape as method_abort, with the setup and a trailing Action&lt;String&gt; and no
    /// value between them.
    /// </summary>
    public static MethodBase[] method_commit()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_commit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    /// <summary>
    /// Takes no value argument either. Only the name separates it from the commit and abort
    /// lookups, because all three share one type list.
    /// </summary>
    public static MethodBase[] method_restore_defaults()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_restore_defaults", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    /// <summary>
    /// The second parameter is Boolean. An overload declared with another middle type would not be
    /// picked, because the type list fixes that slot.
    /// </summary>
    public static MethodBase[] method_raat_set_use_power_of_two_buffer_size()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_raat_set_use_power_of_two_buffer_size", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Boolean),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    public static MethodBase[] method_raat_set_use_max_buffer_size()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_raat_set_use_max_buffer_size", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Boolean),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    /// <summary>
    /// The middle type is Nullable&lt;Double&gt;. A method declared with a plain Double second
    /// parameter would not match, since Double is not assignable from Nullable&lt;Double&gt;, and
    /// the slot would then hold null.
    /// </summary>
    public static MethodBase[] method_raat_set_buffer_size()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_raat_set_buffer_size", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Nullable<global::System.Double>),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    /// <summary>
    /// Boolean setting, resolved with the same three-parameter shape as the other RAAT flag
    /// setters.
    /// </summary>
    public static MethodBase[] method_raat_set_event_driven_mode()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_raat_set_event_driven_mode", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Boolean),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    public static MethodBase[] method_raat_set_nasty_format_probe()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_raat_set_nasty_format_probe", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Boolean),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    /// <summary>
    /// Same three-parameter shape with a Boolean value. Only the string name tells this lookup
    /// apart from the other RAAT Boolean setters.
    /// </summary>
    public static MethodBase[] method_raat_set_integer_mode()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_raat_set_integer_mode", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Boolean),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    public static MethodBase[] method_raat_set_disable_mqa_device_support()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_raat_set_disable_mqa_device_support", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Boolean),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    public static MethodBase[] method_raat_set_force_max_volume()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_raat_set_force_max_volume", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Boolean),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    /// <summary>
    /// Another Nullable&lt;Double&gt; value, so null can be passed to the resolved method, unlike
    /// the plain Double used for the resync delay.
    /// </summary>
    public static MethodBase[] method_raat_set_sync_adjustment()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_raat_set_sync_adjustment", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Nullable<global::System.Double>),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    /// <summary>
    /// The value slot is Nullable&lt;Int32&gt;. A method declared with Nullable&lt;Double&gt; would
    /// not match this list.
    /// </summary>
    public static MethodBase[] method_raat_set_clock_master_priority()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_raat_set_clock_master_priority", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Nullable<global::System.Int32>),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    /// <summary>
    /// The Devialet buffer size uses Nullable&lt;Int32&gt;, while the RAAT buffer size above uses
    /// Nullable&lt;Double&gt;. Swapping the two type lists would make both lookups return null.
    /// </summary>
    public static MethodBase[] method_devialet_set_buffer_size()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_devialet_set_buffer_size", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Nullable<global::System.Int32>),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    /// <summary>
    /// The value slot is plain Int32, so the resolved method cannot receive null for brightness.
    /// </summary>
    public static MethodBase[] method_squeezebox_set_brightness()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_squeezebox_set_brightness", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Int32),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    public static MethodBase[] method_squeezebox_set_use_flac_compression()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_squeezebox_set_use_flac_compression", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Boolean),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    public static MethodBase[] method_squeezebox_set_use_24hour_clock()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_squeezebox_set_use_24hour_clock", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Boolean),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    /// <summary>
    /// The Squeezebox text settings from here to the now-playing display take a String between the
    /// setup and the callback. Only the method name separates them.
    /// </summary>
    public static MethodBase[] method_squeezebox_set_timezone()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_squeezebox_set_timezone", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.String),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    public static MethodBase[] method_squeezebox_set_inactive_display()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_squeezebox_set_inactive_display", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.String),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    /// <summary>
    /// Display2 and the plain now-playing display resolve different names with identical parameter
    /// lists, so a typo in either string leaves that slot null.
    /// </summary>
    public static MethodBase[] method_squeezebox_set_nowplaying_display2()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_squeezebox_set_nowplaying_display2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.String),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    public static MethodBase[] method_squeezebox_set_nowplaying_display()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_squeezebox_set_nowplaying_display", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.String),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    /// <summary>
    /// Five parameters: the setup, three Nullable&lt;Double&gt; values and the callback. The three
    /// doubles share one type, so the type list cannot tell them apart, and only argument order at
    /// the call site decides which value reaches which parameter.
    /// </summary>
    public static MethodBase[] method_set_volume_limits()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_set_volume_limits", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Nullable<global::System.Double>),typeof(global::System.Nullable<global::System.Double>),typeof(global::System.Nullable<global::System.Double>),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    public static MethodBase[] method_set_enable_mqa_core_decoder()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_set_enable_mqa_core_decoder", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Boolean),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    /// <summary>
    /// Takes a String value, like the output mixing and output channel setters that follow.
    /// </summary>
    public static MethodBase[] method_set_mqa_capabilities()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_set_mqa_capabilities", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.String),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    public static MethodBase[] method_set_output_mixing()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_set_output_mixing", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.String),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    public static MethodBase[] method_set_enable_stereo_channel_mapping()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_set_enable_stereo_channel_mapping", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Boolean),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    public static MethodBase[] method_set_swap_rear_and_surround_channels()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_set_swap_rear_and_surround_channels", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Boolean),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    public static MethodBase[] method_set_output_channels()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_set_output_channels", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.String),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    /// <summary>
    /// The value slot is IList&lt;ExternalSourceControl&gt;. The default binder accepts a declared
    /// parameter that this interface can be assigned to; a method declared with a concrete list
    /// class would not match.
    /// </summary>
    public static MethodBase[] method_set_external_source_controls()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_set_external_source_controls", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Collections.Generic.IList<global::Eldelin.Broker.Api.ExternalSourceControl>),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    /// <summary>
    /// The value is plain Double, the only non-nullable Double setter in this class. A null resync
    /// delay cannot be passed through the resolved method.
    /// </summary>
    public static MethodBase[] method_set_resync_delay()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_set_resync_delay", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Double),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    /// <summary>
    /// The three maximum-format setters that start here all take Nullable&lt;Int32&gt;, so only
    /// their names tell them apart.
    /// </summary>
    public static MethodBase[] method_set_max_bits_per_sample()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_set_max_bits_per_sample", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Nullable<global::System.Int32>),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    public static MethodBase[] method_set_max_dsd_sample_rate_multiplier()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_set_max_dsd_sample_rate_multiplier", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Nullable<global::System.Int32>),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    public static MethodBase[] method_set_max_sample_rate_multiplier()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_set_max_sample_rate_multiplier", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Nullable<global::System.Int32>),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    /// <summary>
    /// The value parameter is AudioDeviceVolumeControl, so the lookup depends on that type being
    /// the one the target method declares.
    /// </summary>
    public static MethodBase[] method_set_volume_control()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_set_volume_control", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::Eldelin.Broker.Api.AudioDeviceVolumeControl),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    /// <summary>
    /// The value parameter is DsdStrategy; options for it are read through
    /// property_get_supported_dsd_strategies.
    /// </summary>
    public static MethodBase[] method_set_dsd_strategy()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_set_dsd_strategy", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::Eldelin.Broker.Api.DsdStrategy),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    /// <summary>
    /// Boolean value. Nothing here resolves a setter for AlwaysExclusiveMode, so only the plain
    /// exclusive mode can be changed through this adapter.
    /// </summary>
    public static MethodBase[] method_set_exclusive_mode()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_set_exclusive_mode", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Boolean),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    public static MethodBase[] method_set_is_private()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_set_is_private", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::System.Boolean),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    /// <summary>
    /// method_set_product and method_set_bridged_product pass identical type lists, so the string
    /// name is the only thing keeping the two lookups apart.
    /// </summary>
    public static MethodBase[] method_set_product()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_set_product", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::Eldelin.Broker.Api.Product),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    public static MethodBase[] method_set_bridged_product()
    {
        var @as = new MethodBase[1];
        @as[0] = (MethodBase)typeof(global::Eldelin.Client.Models.brooexposure_BROKERAudioDeviceSetup).GetMethod("method_set_bridged_product", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(global::Eldelin.Broker.Api.AudioDeviceSetup),typeof(global::Eldelin.Broker.Api.Product),typeof(global::System.Action<global::System.String>)}, null);
        return @as;
    }

    /// <summary>
    /// Builds an Action&lt;AudioDeviceSetup&gt; bound to this binding that calls its
    /// Handler1(Object), and adds it to Changed. CreateDelegate permits passing the setup into an
    /// Object parameter when the setup type is a reference type. If Handler1 is missing, GetMethod
    /// returns null and CreateDelegate throws. Calling subscribe twice adds two handlers, so
    /// Handler1 then runs twice each time Changed is raised.
    /// </summary>
    public static void subscribe(global::Zendazo.Runtime.Binding @as, object by)
    {
        ((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Changed+=(System.Action<global::Eldelin.Broker.Api.AudioDeviceSetup>)Delegate.CreateDelegate(typeof(System.Action<global::Eldelin.Broker.Api.AudioDeviceSetup>),(object)@as,typeof(global::Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(System.Object)}, null));
    }

    /// <summary>
    /// Builds a new delegate instead of reusing the one from subscribe. Removal still works because
    /// delegates with the same target and method compare equal, so the same binding must be passed.
    /// When several identical handlers were added, one call removes only the last one. When none
    /// was added, Changed is left unchanged and nothing throws.
    /// </summary>
    public static void unsubscribe(global::Zendazo.Runtime.Binding @as, object by)
    {
        ((global::Eldelin.Broker.Api.AudioDeviceSetup)by).Changed-=(System.Action<global::Eldelin.Broker.Api.AudioDeviceSetup>)Delegate.CreateDelegate(typeof(System.Action<global::Eldelin.Broker.Api.AudioDeviceSetup>),(object)@as,typeof(global::Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(System.Object)}, null));
    }
}
