using Zendazo.Runtime;
using QuameRio;

/// <summary>
/// The four peak and gain values are read through static helpers on
/// brooexposure_BROKERVolumeNormalizationData. Only Source reads a member directly, and it is the
/// one settable property.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_VolumeNormalizationData {
    public static Value property_get_album_peak_db(Binding binding, object target) { 
        return binding.MakeDynamic(Eldelin.Client.brooexposure_BROKERVolumeNormalizationData.property_get_album_peak_db(((Eldelin.Broker.Api.VolumeNormalizationData)(target))));
    }
    public static Value property_get_album_gain_db(Binding binding, object target) { 
        return binding.MakeDynamic(Eldelin.Client.brooexposure_BROKERVolumeNormalizationData.property_get_album_gain_db(((Eldelin.Broker.Api.VolumeNormalizationData)(target))));
    }
    public static Value property_get_track_peak_db(Binding binding, object target) { 
        return binding.MakeDynamic(Eldelin.Client.brooexposure_BROKERVolumeNormalizationData.property_get_track_peak_db(((Eldelin.Broker.Api.VolumeNormalizationData)(target))));
    }
    public static Value property_get_track_gain_db(Binding binding, object target) { 
        return binding.MakeDynamic(Eldelin.Client.brooexposure_BROKERVolumeNormalizationData.property_get_track_gain_db(((Eldelin.Broker.Api.VolumeNormalizationData)(target))));
    }
    public static Value property_get_source(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Broker.Api.VolumeNormalizationData)(target)).Source);
    }
    /// <summary>
    /// The value is coerced to VolumeNormalizationDataSource before the cast, so the typeof and the
    /// cast must name the same type.
    /// </summary>
    public static void property_set_source(Binding binding, object target, Value value) { 
        ((Eldelin.Broker.Api.VolumeNormalizationData)(target)).Source = (Eldelin.Broker.Api.VolumeNormalizationDataSource)(binding.CoerceValue(value, typeof (Eldelin.Broker.Api.VolumeNormalizationDataSource)));
    }
}
