/// <summary>
/// Gives the Zendazo runtime read-only access to a DitherSignalPathElement's SignificantBits,
/// wrapped with MakeDynamic.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_DitherSignalPathElement
{
  public static Zendazo.Runtime.Value property_get_significant_bits(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DitherSignalPathElement)by).SignificantBits);
  }
}
