/*
 * Exposes six properties of an MQASignalPathElement to the Zendazo runtime, from subtype through
 * the output and original sample rates to light_state. Each getter casts the untyped object and
 * wraps the property with MakeDynamic.
 */
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_MQASignalPathElement
{
    public static Value property_get_subtype(Binding @as, object by)
    {
        return @as.MakeDynamic(((MQASignalPathElement)by).Subtype);
    }

    public static Value property_get_output_sample_rate(Binding @as, object by)
    {
        return @as.MakeDynamic(((MQASignalPathElement)by).OutputSampleRate);
    }

    /// <summary>
    /// The exposed name maps the property's words one to one, with MQA lowercased to mqa inside
    /// output_has_mqa_signalling.
    /// </summary>
    public static Value property_get_output_has_mqa_signalling(Binding @as, object by)
    {
        return @as.MakeDynamic(((MQASignalPathElement)by).OutputHasMQASignalling);
    }

    public static Value property_get_output_bits_per_sample(Binding @as, object by)
    {
        return @as.MakeDynamic(((MQASignalPathElement)by).OutputBitsPerSample);
    }

    public static Value property_get_original_sample_rate(Binding @as, object by)
    {
        return @as.MakeDynamic(((MQASignalPathElement)by).OriginalSampleRate);
    }

    public static Value property_get_light_state(Binding @as, object by)
    {
        return @as.MakeDynamic(((MQASignalPathElement)by).LightState);
    }

}
