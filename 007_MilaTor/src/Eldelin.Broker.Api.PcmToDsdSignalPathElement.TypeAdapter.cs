/// <summary>
/// Gives the Zendazo runtime read-only access to a PcmToDsdSignalPathElement's FromSampleRate,
/// ToSampleRate and Modulator. Each is read from the object and wrapped with MakeDynamic, and there
/// are no setters or change subscription here.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_PcmToDsdSignalPathElement
{
  public static Zendazo.Runtime.Value property_get_to_sample_rate(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.PcmToDsdSignalPathElement)by).ToSampleRate);
  }
  
  public static Zendazo.Runtime.Value property_get_modulator(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.PcmToDsdSignalPathElement)by).Modulator);
  }
  
  public static Zendazo.Runtime.Value property_get_from_sample_rate(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.PcmToDsdSignalPathElement)by).FromSampleRate);
  }
}
