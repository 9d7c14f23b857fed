/// <summary>
/// Exposes an AirPlay audio device to the Zendazo binding runtime through static entry points that
/// take the device as a plain object. Each property getter casts the target, reads a value either
/// from a static helper in brooexposure_AirPlayAudioDevice or from the device's own property, boxes
/// it and wraps it with the binding's MakeDynamic. The method_ functions return one-element
/// MethodBase arrays found by reflection for the caller to invoke later. subscribe and unsubscribe
/// attach and detach the binding's Handler1 on the device's Changed event, so they are meant to be
/// called as a pair for the same binding and device.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_AirPlayAudioDevice
{
  /// <summary>
  /// The cast throws InvalidCastException when target is some other type. The value comes from the
  /// static helper, which receives the typed device, rather than from a property read here.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_error_message(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) Eldelin.Client.Models.brooexposure_AirPlayAudioDevice.property_get_error_message(( Eldelin.Broker.Api.AirPlayAudioDevice) target));
  }

  /// <summary>
  /// Like the other helper-backed getters above the direct ones, this only forwards the typed
  /// device; any shaping of the status value happens inside the helper.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_status(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) Eldelin.Client.Models.brooexposure_AirPlayAudioDevice.property_get_status(( Eldelin.Broker.Api.AirPlayAudioDevice) target));
  }

  public static Zendazo.Runtime.Value property_get_output_name(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) Eldelin.Client.Models.brooexposure_AirPlayAudioDevice.property_get_output_name(( Eldelin.Broker.Api.AirPlayAudioDevice) target));
  }

  public static Zendazo.Runtime.Value property_get_version(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) Eldelin.Client.Models.brooexposure_AirPlayAudioDevice.property_get_version(( Eldelin.Broker.Api.AirPlayAudioDevice) target));
  }

  public static Zendazo.Runtime.Value property_get_serial(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) Eldelin.Client.Models.brooexposure_AirPlayAudioDevice.property_get_serial(( Eldelin.Broker.Api.AirPlayAudioDevice) target));
  }

  public static Zendazo.Runtime.Value property_get_config_url(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) Eldelin.Client.Models.brooexposure_AirPlayAudioDevice.property_get_config_url(( Eldelin.Broker.Api.AirPlayAudioDevice) target));
  }

  public static Zendazo.Runtime.Value property_get_name(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) Eldelin.Client.Models.brooexposure_AirPlayAudioDevice.property_get_name(( Eldelin.Broker.Api.AirPlayAudioDevice) target));
  }

  public static Zendazo.Runtime.Value property_get_type(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) Eldelin.Client.Models.brooexposure_AirPlayAudioDevice.property_get_type(( Eldelin.Broker.Api.AirPlayAudioDevice) target));
  }

  /// <summary>
  /// From here on the getters read the device property directly. The (object) cast boxes value
  /// types such as this bool, so MakeDynamic receives an object in every getter.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_supports_disable_volume(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.AirPlayAudioDevice) target).SupportsDisableVolume);
  }

  public static Zendazo.Runtime.Value property_get_requires_verification(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.AirPlayAudioDevice) target).RequiresVerification);
  }

  public static Zendazo.Runtime.Value property_get_requires_password(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.AirPlayAudioDevice) target).RequiresPassword);
  }

  public static Zendazo.Runtime.Value property_get_model(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.AirPlayAudioDevice) target).Model);
  }

  public static Zendazo.Runtime.Value property_get_is_enabled(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.AirPlayAudioDevice) target).IsEnabled);
  }

  public static Zendazo.Runtime.Value property_get_ip_address(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.AirPlayAudioDevice) target).IPAddress);
  }

  public static Zendazo.Runtime.Value property_get_endpoint(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.AirPlayAudioDevice) target).Endpoint);
  }

  public static Zendazo.Runtime.Value property_get_disable_volume(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.AirPlayAudioDevice) target).DisableVolume);
  }

  public static Zendazo.Runtime.Value property_get_common_config(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.AirPlayAudioDevice) target).CommonConfig);
  }

  /// <summary>
  /// Reflection runs again on each call; nothing is cached between calls.
  /// </summary>
  public static System.Reflection.MethodBase[] method_set_enabled()
  {
    var methodInfos = new System.Reflection.MethodBase[1];

    // The target is a static helper, not an instance method, so the device is passed as the first
    // argument. GetMethod matches the four parameter types exactly and in order; if no method has
    // that signature it returns null, which lands in the array slot.
    methodInfos[0] = typeof(Eldelin.Client.Models.brooexposure_AirPlayAudioDevice).GetMethod("method_set_enabled", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.AirPlayAudioDevice), typeof(bool), typeof(string), typeof(System.Action<string, Eldelin.Broker.Api.Zone>)}, null);
    return methodInfos;
  }
  public static System.Reflection.MethodBase[] method_start_pin()
  {
    var methodInfos = new System.Reflection.MethodBase[1];

    // The empty type array selects only a parameterless StartPin. The Instance flag means whoever
    // invokes the result must supply a device as the target object.
    methodInfos[0] = typeof(Eldelin.Broker.Api.AirPlayAudioDevice).GetMethod("StartPin", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null);
    return methodInfos;
  }
  public static System.Reflection.MethodBase[] method_set_disable_volume()
  {
    var methodInfos = new System.Reflection.MethodBase[1];

    // The single bool parameter type must match exactly for GetMethod to find SetDisableVolume.
    methodInfos[0] = typeof(Eldelin.Broker.Api.AirPlayAudioDevice).GetMethod("SetDisableVolume", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(bool)}, null);
    return methodInfos;
  }

  /// <summary>
  /// CreateDelegate binds Handler1 to this binding instance. Handler1 takes object, and
  /// reference-type parameter contravariance lets it serve as an Action&lt;AirPlayAudioDevice&gt;,
  /// so the changed device arrives as its object argument.
  /// </summary>
  public static void subscribe(Zendazo.Runtime.Binding @as, object by)
  {
    (( Eldelin.Broker.Api.AirPlayAudioDevice) by).Changed += (System.Action<Eldelin.Broker.Api.AirPlayAudioDevice>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.AirPlayAudioDevice>), (object) @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null));
  }

  /// <summary>
  /// A new delegate is built here instead of reusing the one from subscribe. Delegates compare
  /// equal by target and method, so it matches and removes one earlier subscription for this
  /// binding. Two subscribes therefore need two unsubscribes.
  /// </summary>
  public static void unsubscribe(Zendazo.Runtime.Binding @as, object by)
  {
    (( Eldelin.Broker.Api.AirPlayAudioDevice) by).Changed -= (System.Action<Eldelin.Broker.Api.AirPlayAudioDevice>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.AirPlayAudioDevice>), (object) @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null));
  }
}
