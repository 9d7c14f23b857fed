/// <summary>
/// Gives the Zendazo runtime read-only access to a DsdEncapsulateSignalPathElement's Method,
/// wrapped with MakeDynamic.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_DsdEncapsulateSignalPathElement
{
  public static Zendazo.Runtime.Value property_get_method(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DsdEncapsulateSignalPathElement)by).Method);
  }
}
