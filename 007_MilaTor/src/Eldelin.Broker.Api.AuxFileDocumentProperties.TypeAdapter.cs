/// <summary>
/// Lets the Zendazo runtime read and write the Format of an AuxFileDocumentProperties. The getter
/// wraps the value with MakeDynamic, and the setter coerces the incoming Value to DocumentFormat
/// before casting and assigning it.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_AuxFileDocumentProperties
{
  public static Zendazo.Runtime.Value property_get_format(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AuxFileDocumentProperties)by).Format);
  }
  
  public static void property_set_format(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
  {
    ((Eldelin.Broker.Api.AuxFileDocumentProperties)by).Format = (Eldelin.Broker.Api.DocumentFormat)@as.CoerceValue(@do,typeof(Eldelin.Broker.Api.DocumentFormat));
  }
}
