/// <summary>
/// Gives the Zendazo runtime read-only access to a CrossfeedSignalPathElement's Description,
/// wrapped with MakeDynamic.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_CrossfeedSignalPathElement
{
  public static Zendazo.Runtime.Value property_get_description(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.CrossfeedSignalPathElement)by).Description);
  }
}
