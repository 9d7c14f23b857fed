/// <summary>
/// Exposes a Cast audio device to the Zendazo binding runtime in the same shape as the AirPlay
/// adapter: getters cast the object target, read a value, box it and hand it to the binding's
/// MakeDynamic. Only the first four getters go through static helpers in
/// brooexposure_CastAudioDevice. From version onward, the getters read device properties directly.
/// The method_ functions find target methods by reflection, and subscribe/unsubscribe pair Handler1
/// with the device's Changed event.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_CastAudioDevice
{
  /// <summary>
  /// Throws InvalidCastException if target is not a CastAudioDevice. The helper receives the typed
  /// device and produces the value.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_error_message(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) Eldelin.Client.Models.brooexposure_CastAudioDevice.property_get_error_message(( Eldelin.Broker.Api.CastAudioDevice) target));
  }

  public static Zendazo.Runtime.Value property_get_status(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) Eldelin.Client.Models.brooexposure_CastAudioDevice.property_get_status(( Eldelin.Broker.Api.CastAudioDevice) target));
  }

  public static Zendazo.Runtime.Value property_get_output_name(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) Eldelin.Client.Models.brooexposure_CastAudioDevice.property_get_output_name(( Eldelin.Broker.Api.CastAudioDevice) target));
  }

  public static Zendazo.Runtime.Value property_get_type(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) Eldelin.Client.Models.brooexposure_CastAudioDevice.property_get_type(( Eldelin.Broker.Api.CastAudioDevice) target));
  }

  /// <summary>
  /// Unlike the AirPlay adapter, version, serial and config_url here come straight from device
  /// properties rather than from helpers.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_version(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.CastAudioDevice) target).Version);
  }

  public static Zendazo.Runtime.Value property_get_supports_disable_volume(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.CastAudioDevice) target).SupportsDisableVolume);
  }

  public static Zendazo.Runtime.Value property_get_serial(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.CastAudioDevice) target).Serial);
  }

  public static Zendazo.Runtime.Value property_get_model(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.CastAudioDevice) target).Model);
  }

  public static Zendazo.Runtime.Value property_get_is_enabled(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.CastAudioDevice) target).IsEnabled);
  }

  public static Zendazo.Runtime.Value property_get_ip_address(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.CastAudioDevice) target).IPAddress);
  }

  public static Zendazo.Runtime.Value property_get_endpoint(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.CastAudioDevice) target).Endpoint);
  }

  public static Zendazo.Runtime.Value property_get_disable_volume(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.CastAudioDevice) target).DisableVolume);
  }

  public static Zendazo.Runtime.Value property_get_config_url(Zendazo.Runtime.Binding binding, object target)
  {
    // ConfigUrl is read directly from the device, so no helper is involved in the value this
    // getter passes to MakeDynamic.
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.CastAudioDevice) target).ConfigUrl);
  }

  public static Zendazo.Runtime.Value property_get_common_config(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.CastAudioDevice) target).CommonConfig);
  }

  public static System.Reflection.MethodBase[] method_set_enabled()
  {
    var methodInfos = new System.Reflection.MethodBase[1];

    // This helper's signature has three parameters: the device, the bool and the callback, with no
    // string between them. GetMethod needs this exact list, and it stores null in the slot if
    // nothing matches.
    methodInfos[0] = typeof(Eldelin.Client.Models.brooexposure_CastAudioDevice).GetMethod("method_set_enabled", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.CastAudioDevice), typeof(bool), typeof(System.Action<string, Eldelin.Broker.Api.Zone>)}, null);
    return methodInfos;
  }
  public static System.Reflection.MethodBase[] method_set_disable_volume()
  {
    var methodInfos = new System.Reflection.MethodBase[1];

    // This is an instance lookup, so the invoker must pass a device as the target along with the
    // single bool argument.
    methodInfos[0] = typeof(Eldelin.Broker.Api.CastAudioDevice).GetMethod("SetDisableVolume", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(bool)}, null);
    return methodInfos;
  }

  /// <summary>
  /// Handler1(object) is bound to this binding. Contravariance on the reference-type parameter lets
  /// it fill Action&lt;CastAudioDevice&gt;, so the device that raised Changed is passed in as
  /// object.
  /// </summary>
  public static void subscribe(Zendazo.Runtime.Binding @as, object by)
  {
    (( Eldelin.Broker.Api.CastAudioDevice) by).Changed += (System.Action<Eldelin.Broker.Api.CastAudioDevice>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.CastAudioDevice>), (object) @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null));
  }

  /// <summary>
  /// Removal works with a freshly created delegate because delegate equality compares target and
  /// method. Each call removes at most one matching subscription.
  /// </summary>
  public static void unsubscribe(Zendazo.Runtime.Binding @as, object by)
  {
    (( Eldelin.Broker.Api.CastAudioDevice) by).Changed -= (System.Action<Eldelin.Broker.Api.CastAudioDevice>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.CastAudioDevice>), (object) @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null));
  }
}
