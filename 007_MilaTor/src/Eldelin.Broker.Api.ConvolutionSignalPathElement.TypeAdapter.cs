/// <summary>
/// Gives the Zendazo runtime read-only access to a ConvolutionSignalPathElement's TapCount and
/// PathCount. Each getter casts the untyped target and wraps the value with MakeDynamic.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_ConvolutionSignalPathElement
{
  public static Zendazo.Runtime.Value property_get_tap_count(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.ConvolutionSignalPathElement)by).TapCount);
  }
  
  public static Zendazo.Runtime.Value property_get_path_count(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.ConvolutionSignalPathElement)by).PathCount);
  }
}
