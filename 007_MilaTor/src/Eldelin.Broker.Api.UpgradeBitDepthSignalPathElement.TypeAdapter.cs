/// <summary>
/// Gives the Zendazo runtime read-only access to an UpgradeBitDepthSignalPathElement's
/// FromBitsPerSample and ToBitsPerSample. Each getter casts the target and wraps the value with
/// MakeDynamic.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_UpgradeBitDepthSignalPathElement
{
  public static Zendazo.Runtime.Value property_get_to_bits_per_sample(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.UpgradeBitDepthSignalPathElement)by).ToBitsPerSample);
  }
  
  public static Zendazo.Runtime.Value property_get_from_bits_per_sample(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.UpgradeBitDepthSignalPathElement)by).FromBitsPerSample);
  }
}
