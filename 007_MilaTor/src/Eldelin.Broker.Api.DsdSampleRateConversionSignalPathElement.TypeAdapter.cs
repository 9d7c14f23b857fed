/// <summary>
/// Gives the Zendazo runtime read-only access to the source and target sample rates of a
/// DsdSampleRateConversionSignalPathElement. There are no setters, so neither rate can be changed
/// through this adapter.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_DsdSampleRateConversionSignalPathElement
{
  public static Zendazo.Runtime.Value property_get_to_sample_rate(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DsdSampleRateConversionSignalPathElement)by).ToSampleRate);
  }
  
  public static Zendazo.Runtime.Value property_get_from_sample_rate(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DsdSampleRateConversionSignalPathElement)by).FromSampleRate);
  }
}
