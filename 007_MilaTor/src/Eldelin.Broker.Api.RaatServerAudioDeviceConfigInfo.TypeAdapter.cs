/// <summary>
/// Lets the Zendazo runtime read and write the three string properties of a
/// RaatServerAudioDeviceConfigInfo: DeviceInfo, ConfigInfo and Config. Getters wrap each value with
/// MakeDynamic. Setters coerce the incoming Value to string through the Binding and cast it before
/// assigning.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_RaatServerAudioDeviceConfigInfo
{
  public static Zendazo.Runtime.Value property_get_device_info(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.RaatServerAudioDeviceConfigInfo)by).DeviceInfo);
  }
  
  public static Zendazo.Runtime.Value property_get_config_info(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.RaatServerAudioDeviceConfigInfo)by).ConfigInfo);
  }
  
  public static Zendazo.Runtime.Value property_get_config(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.RaatServerAudioDeviceConfigInfo)by).Config);
  }
  
  /// <summary>
  /// The string cast lets a null coercion result through, so null reaches DeviceInfo unchanged,
  /// while anything that is not a string throws InvalidCastException. The other two setters behave
  /// the same way.
  /// </summary>
  public static void property_set_device_info(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
  {
    ((Eldelin.Broker.Api.RaatServerAudioDeviceConfigInfo)by).DeviceInfo = (string)@as.CoerceValue(@do,typeof(string));
  }
  
  public static void property_set_config_info(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
  {
    ((Eldelin.Broker.Api.RaatServerAudioDeviceConfigInfo)by).ConfigInfo = (string)@as.CoerceValue(@do,typeof(string));
  }
  
  public static void property_set_config(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
  {
    ((Eldelin.Broker.Api.RaatServerAudioDeviceConfigInfo)by).Config = (string)@as.CoerceValue(@do,typeof(string));
  }
}
