/// <summary>
/// Gives the Zendazo runtime read-only access to an OutputSignalPathElement's SubType, OutputType
/// and Model. Each getter casts the untyped target, so a target of the wrong type throws before
/// anything is read.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_OutputSignalPathElement
{
  public static Zendazo.Runtime.Value property_get_sub_type(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.OutputSignalPathElement)by).SubType);
  }
  
  public static Zendazo.Runtime.Value property_get_output_type(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.OutputSignalPathElement)by).OutputType);
  }
  
  public static Zendazo.Runtime.Value property_get_model(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.OutputSignalPathElement)by).Model);
  }
}
