/// <summary>
/// Gives the Zendazo runtime read-only access to a ProceduralEQSignalPathElement's FilterCount,
/// wrapped with MakeDynamic.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_ProceduralEQSignalPathElement
{
  public static Zendazo.Runtime.Value property_get_filter_count(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.ProceduralEQSignalPathElement)by).FilterCount);
  }
}
