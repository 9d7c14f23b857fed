/*
 * Exposes the properties of a SignalPathElement to the Zendazo runtime, one static getter per
 * property, each taking a Binding and an untyped object. Every getter casts the object to
 * SignalPathElement and hands the property value to the binding's MakeDynamic. The getters are
 * laid out in descending order of their exposed snake_case names, from volume_normalization down
 * to amplifier.
 */
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_SignalPathElement
{
    /// <summary>
    /// A by of any other type makes the cast throw InvalidCastException. The property value goes to
    /// MakeDynamic with no null check here.
    /// </summary>
    public static Value property_get_volume_normalization(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).VolumeNormalization);
    }

    /// <summary>
    /// UpgradeBitDepth splits at each capital into upgrade_bit_depth.
    /// </summary>
    public static Value property_get_upgrade_bit_depth(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).UpgradeBitDepth);
    }

    public static Value property_get_truncate(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).Truncate);
    }

    public static Value property_get_speaker_setup(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).SpeakerSetup);
    }

    public static Value property_get_source(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).Source);
    }

    public static Value property_get_sample_rate_conversion(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).SampleRateConversion);
    }

    public static Value property_get_raat(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).Raat);
    }

    public static Value property_get_quality(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).Quality);
    }

    /// <summary>
    /// ProceduralEQ and ParametricEQ end in eq as a separate word, unlike the standalone EQ
    /// property, which is exposed as equalizer.
    /// </summary>
    public static Value property_get_procedural_eq(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).ProceduralEQ);
    }

    /// <summary>
    /// Multi-word properties split at each word, so PcmToDsd becomes pcm_to_dsd.
    /// </summary>
    public static Value property_get_pcm_to_dsd(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).PcmToDsd);
    }

    public static Value property_get_parametric_eq(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).ParametricEQ);
    }

    public static Value property_get_output(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).Output);
    }

    /// <summary>
    /// MQBRestore is exposed as mqbrestore with no separator, unlike the word-split names elsewhere
    /// in this class.
    /// </summary>
    public static Value property_get_mqbrestore(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).MQBRestore);
    }

    /// <summary>
    /// Likewise, MQBPreserve becomes mqbpreserve.
    /// </summary>
    public static Value property_get_mqbpreserve(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).MQBPreserve);
    }

    public static Value property_get_mqa(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).MQA);
    }

    public static Value property_get_mono_to_stereo(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).MonoToStereo);
    }

    public static Value property_get_invert_phase(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).InvertPhase);
    }

    /// <summary>
    /// HQPlayer likewise becomes hqplayer with no underscore.
    /// </summary>
    public static Value property_get_hqplayer(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).HQPlayer);
    }

    public static Value property_get_headroom_gain(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).HeadroomGain);
    }

    /// <summary>
    /// The exposed name equalizer does not follow from the property EQ, so a search for either name
    /// misses the other.
    /// </summary>
    public static Value property_get_equalizer(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).EQ);
    }

    /// <summary>
    /// DSP is simply lowercased to dsp.
    /// </summary>
    public static Value property_get_dsp(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).DSP);
    }

    public static Value property_get_dsd_to_pcm(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).DsdToPcm);
    }

    /// <summary>
    /// DsdSampleRateConversion keeps its Dsd prefix as dsd_, which sets it apart from
    /// sample_rate_conversion above, which reads SampleRateConversion.
    /// </summary>
    public static Value property_get_dsd_sample_rate_conversion(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).DsdSampleRateConversion);
    }

    public static Value property_get_dsd_encapsulate(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).DsdEncapsulate);
    }

    public static Value property_get_dither(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).Dither);
    }

    public static Value property_get_digital_volume(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).DigitalVolume);
    }

    public static Value property_get_devialet_air(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).DevialetAir);
    }

    public static Value property_get_crossfeed(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).Crossfeed);
    }

    /// <summary>
    /// crossfade reads CrossFade; the single exposed word hides the property's two-part casing. It
    /// sits next to crossfeed, which reads a different property, Crossfeed.
    /// </summary>
    public static Value property_get_crossfade(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).CrossFade);
    }

    public static Value property_get_convolution(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).Convolution);
    }

    public static Value property_get_channel_mixing(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).ChannelMixing);
    }

    public static Value property_get_channel_mapping(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).ChannelMapping);
    }

    public static Value property_get_balance(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).Balance);
    }

    public static Value property_get_audio_distribution(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).AudioDistribution);
    }

    public static Value property_get_analog_volume(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).AnalogVolume);
    }

    /// <summary>
    /// amplifier comes last in the descending order of exposed names.
    /// </summary>
    public static Value property_get_amplifier(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPathElement)by).Amplifier);
    }

}
