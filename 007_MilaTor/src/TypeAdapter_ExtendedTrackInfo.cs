using Zendazo.Runtime;
using QuameRio;

/// <summary>
/// Adapter for ExtendedTrackInfo with getters only, so no property can be assigned through it. A
/// target of another type throws InvalidCastException.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_ExtendedTrackInfo {
    /// <summary>
    /// creation_time, modification_time, navigable_path and file_tags are read through static
    /// helpers on brooexposure_BROKERExtendedTrackInfo that receive the info object. The other
    /// getters read its members directly. Changing what these four return means changing the
    /// helper, not this adapter.
    /// </summary>
    public static Value property_get_creation_time(Binding binding, object target) { 
        return binding.MakeDynamic(Eldelin.Client.brooexposure_BROKERExtendedTrackInfo.property_get_creation_time(((Eldelin.Broker.Api.ExtendedTrackInfo)(target))));
    }
    public static Value property_get_modification_time(Binding binding, object target) { 
        return binding.MakeDynamic(Eldelin.Client.brooexposure_BROKERExtendedTrackInfo.property_get_modification_time(((Eldelin.Broker.Api.ExtendedTrackInfo)(target))));
    }
    public static Value property_get_navigable_path(Binding binding, object target) { 
        return binding.MakeDynamic(Eldelin.Client.brooexposure_BROKERExtendedTrackInfo.property_get_navigable_path(((Eldelin.Broker.Api.ExtendedTrackInfo)(target))));
    }
    public static Value property_get_file_tags(Binding binding, object target) { 
        return binding.MakeDynamic(Eldelin.Client.brooexposure_BROKERExtendedTrackInfo.property_get_file_tags(((Eldelin.Broker.Api.ExtendedTrackInfo)(target))));
    }
    public static Value property_get_volume_normalization_data(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Broker.Api.ExtendedTrackInfo)(target)).VolumeNormalizationData);
    }
    public static Value property_get_user_visible_path(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Broker.Api.ExtendedTrackInfo)(target)).UserVisiblePath);
    }
    public static Value property_get_track(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Broker.Api.ExtendedTrackInfo)(target)).Track);
    }
    public static Value property_get_sample_rate(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Broker.Api.ExtendedTrackInfo)(target)).SampleRate);
    }
    public static Value property_get_mqa_sample_rate(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Broker.Api.ExtendedTrackInfo)(target)).MQASampleRate);
    }
    public static Value property_get_loudness_range(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Broker.Api.ExtendedTrackInfo)(target)).LoudnessRange);
    }
    public static Value property_get_is_lossless(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Broker.Api.ExtendedTrackInfo)(target)).IsLossless);
    }
    public static Value property_get_is_corrupt(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Broker.Api.ExtendedTrackInfo)(target)).IsCorrupt);
    }
    public static Value property_get_import_date(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Broker.Api.ExtendedTrackInfo)(target)).ImportDate);
    }
    public static Value property_get_format(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Broker.Api.ExtendedTrackInfo)(target)).Format);
    }
    public static Value property_get_content_source(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Broker.Api.ExtendedTrackInfo)(target)).ContentSource);
    }
    public static Value property_get_channels(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Broker.Api.ExtendedTrackInfo)(target)).Channels);
    }
    public static Value property_get_bits_per_sample(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Broker.Api.ExtendedTrackInfo)(target)).BitsPerSample);
    }
    public static Value property_get_bitrate(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Broker.Api.ExtendedTrackInfo)(target)).Bitrate);
    }
}
