/// <summary>
/// Gives the Zendazo runtime read-only access to a SampleRateConversionSignalPathElement's source
/// and target sample rates, its SRCFilterType and its Algorithm. Each is cast from the untyped
/// target and wrapped with MakeDynamic, and there are no setters.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_SampleRateConversionSignalPathElement
{
  public static Zendazo.Runtime.Value property_get_to_sample_rate(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.SampleRateConversionSignalPathElement)by).ToSampleRate);
  }
  
  /// <summary>
  /// Exposed as src_filter_type, while the property it reads is SRCFilterType.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_src_filter_type(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.SampleRateConversionSignalPathElement)by).SRCFilterType);
  }
  
  public static Zendazo.Runtime.Value property_get_from_sample_rate(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.SampleRateConversionSignalPathElement)by).FromSampleRate);
  }
  
  public static Zendazo.Runtime.Value property_get_algorithm(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.SampleRateConversionSignalPathElement)by).Algorithm);
  }
}
