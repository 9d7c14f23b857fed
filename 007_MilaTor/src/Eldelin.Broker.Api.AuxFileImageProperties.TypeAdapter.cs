/// <summary>
/// Exposes AuxFileImageProperties to the Zendazo runtime. Five stored properties, width, type,
/// height, format and bpp, can be read and written. aspect_ratio is read-only and is computed by a
/// static helper from the whole object. Setters coerce the incoming Value through the Binding and
/// cast it to the property type before assigning.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_AuxFileImageProperties
{
  /// <summary>
  /// Read-only: there is no matching setter, and the value comes from a helper instead of being
  /// stored on the object.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_aspect_ratio(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERAuxFileImageProperties.property_get_aspect_ratio(((Eldelin.Broker.Api.AuxFileImageProperties)by)));
  }
  
  public static Zendazo.Runtime.Value property_get_width(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AuxFileImageProperties)by).Width);
  }
  
  public static Zendazo.Runtime.Value property_get_type(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AuxFileImageProperties)by).Type);
  }
  
  public static Zendazo.Runtime.Value property_get_height(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AuxFileImageProperties)by).Height);
  }
  
  public static Zendazo.Runtime.Value property_get_format(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AuxFileImageProperties)by).Format);
  }
  
  public static Zendazo.Runtime.Value property_get_bpp(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AuxFileImageProperties)by).Bpp);
  }
  
  /// <summary>
  /// The result of CoerceValue is unboxed to int, so it must come back as a boxed int. A boxed
  /// double such as 1920.0 throws InvalidCastException rather than being truncated. The Height and
  /// Bpp setters follow the same rule.
  /// </summary>
  public static void property_set_width(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
  {
    ((Eldelin.Broker.Api.AuxFileImageProperties)by).Width = (int)@as.CoerceValue(@do,typeof(int));
  }
  
  public static void property_set_type(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
  {
    ((Eldelin.Broker.Api.AuxFileImageProperties)by).Type = (string)@as.CoerceValue(@do,typeof(string));
  }
  
  public static void property_set_height(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
  {
    ((Eldelin.Broker.Api.AuxFileImageProperties)by).Height = (int)@as.CoerceValue(@do,typeof(int));
  }
  
  public static void property_set_format(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
  {
    ((Eldelin.Broker.Api.AuxFileImageProperties)by).Format = (Eldelin.Broker.Api.ImageFormat)@as.CoerceValue(@do,typeof(Eldelin.Broker.Api.ImageFormat));
  }
  
  public static void property_set_bpp(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
  {
    ((Eldelin.Broker.Api.AuxFileImageProperties)by).Bpp = (int)@as.CoerceValue(@do,typeof(int));
  }
}
