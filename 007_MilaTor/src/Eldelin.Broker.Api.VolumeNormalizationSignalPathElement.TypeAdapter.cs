/// <summary>
/// Gives the Zendazo runtime read-only access to a VolumeNormalizationSignalPathElement's GainDb,
/// wrapped with MakeDynamic.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_VolumeNormalizationSignalPathElement
{
  public static Zendazo.Runtime.Value property_get_gain_db(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.VolumeNormalizationSignalPathElement)by).GainDb);
  }
}
