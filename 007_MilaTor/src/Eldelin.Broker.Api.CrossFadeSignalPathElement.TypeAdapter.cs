/// <summary>
/// Gives the Zendazo runtime read-only access to a CrossFadeSignalPathElement's Milliseconds,
/// wrapped with MakeDynamic.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_CrossFadeSignalPathElement
{
  public static Zendazo.Runtime.Value property_get_milliseconds(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.CrossFadeSignalPathElement)by).Milliseconds);
  }
}
