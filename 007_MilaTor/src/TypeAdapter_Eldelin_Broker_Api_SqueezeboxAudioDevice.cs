/// <summary>
/// Exposes a Squeezebox audio device to the Zendazo binding runtime. Getters cast the object target
/// to SqueezeboxAudioDevice, read a value, box it with an (object) cast and wrap it with the
/// binding's MakeDynamic. The first seven getters call static helpers in
/// brooexposure_SqueezeboxAudioDevice. The rest read device properties directly. The method_
/// functions return one-element MethodBase arrays found by reflection: one static helper for
/// enabling, and instance setters for the other settings. subscribe and unsubscribe attach and
/// detach the binding's Handler1 on the device's Changed event and should be called in matching
/// pairs.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_SqueezeboxAudioDevice
{
  /// <summary>
  /// A wrong target type fails at the cast with InvalidCastException. The helper receives the typed
  /// device and computes the value.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_error_message(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) Eldelin.Client.Models.brooexposure_SqueezeboxAudioDevice.property_get_error_message(( Eldelin.Broker.Api.SqueezeboxAudioDevice) target));
  }

  public static Zendazo.Runtime.Value property_get_status(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) Eldelin.Client.Models.brooexposure_SqueezeboxAudioDevice.property_get_status(( Eldelin.Broker.Api.SqueezeboxAudioDevice) target));
  }

  public static Zendazo.Runtime.Value property_get_version(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) Eldelin.Client.Models.brooexposure_SqueezeboxAudioDevice.property_get_version(( Eldelin.Broker.Api.SqueezeboxAudioDevice) target));
  }

  public static Zendazo.Runtime.Value property_get_serial(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) Eldelin.Client.Models.brooexposure_SqueezeboxAudioDevice.property_get_serial(( Eldelin.Broker.Api.SqueezeboxAudioDevice) target));
  }

  public static Zendazo.Runtime.Value property_get_config_url(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) Eldelin.Client.Models.brooexposure_SqueezeboxAudioDevice.property_get_config_url(( Eldelin.Broker.Api.SqueezeboxAudioDevice) target));
  }

  public static Zendazo.Runtime.Value property_get_output_name(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) Eldelin.Client.Models.brooexposure_SqueezeboxAudioDevice.property_get_output_name(( Eldelin.Broker.Api.SqueezeboxAudioDevice) target));
  }

  /// <summary>
  /// This is the last helper-backed getter; every getter after it reads a property of the device
  /// itself.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_type(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) Eldelin.Client.Models.brooexposure_SqueezeboxAudioDevice.property_get_type(( Eldelin.Broker.Api.SqueezeboxAudioDevice) target));
  }

  /// <summary>
  /// Boxing through the (object) cast means MakeDynamic always receives an object, whether the
  /// property is a bool, a number or a reference.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_use_flac_compression(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).UseFlacCompression);
  }

  /// <summary>
  /// The snake_case getter name maps to the PascalCase property Use24HourClock; the mapping is
  /// written out by hand here, not derived from the name.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_use_24hour_clock(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).Use24HourClock);
  }

  /// <summary>
  /// The lowercase timezone in the getter name maps to the TimeZone property. The same pairing
  /// appears in method_set_timezone and SetTimeZone.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_timezone(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).TimeZone);
  }

  /// <summary>
  /// The Supports* getters from here to supports_brightness each read their own property. This
  /// adapter does not combine them with the matching value getters or setters.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_supports_use_flac_compression(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).SupportsUseFlacCompression);
  }

  public static Zendazo.Runtime.Value property_get_supports_use_24hour_clock(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).SupportsUse24HourClock);
  }

  public static Zendazo.Runtime.Value property_get_supports_timezone(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).SupportsTimeZone);
  }

  public static Zendazo.Runtime.Value property_get_supports_resync_delay(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).SupportsResyncDelay);
  }

  /// <summary>
  /// The display2 getters and setters are separate members from the display ones, each with its own
  /// property and Set method.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_supports_nowplaying_display2(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).SupportsNowPlayingDisplay2);
  }

  public static Zendazo.Runtime.Value property_get_supports_nowplaying_display(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).SupportsNowPlayingDisplay);
  }

  /// <summary>
  /// This getter reads SupportsMaxSampleRateMultiplier, which is a separate property from
  /// MaxSampleRateMultiplier and MaxSampleRate below.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_supports_max_sample_rate_multiplier(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).SupportsMaxSampleRateMultiplier);
  }

  public static Zendazo.Runtime.Value property_get_supports_inactive_display(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).SupportsInactiveDisplay);
  }

  public static Zendazo.Runtime.Value property_get_supports_dsd_strategy(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).SupportsDsdStrategy);
  }

  public static Zendazo.Runtime.Value property_get_supports_disable_volume(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).SupportsDisableVolume);
  }

  public static Zendazo.Runtime.Value property_get_supports_brightness(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).SupportsBrightness);
  }

  /// <summary>
  /// The Supported*Values getters pass whatever object the device property holds to MakeDynamic,
  /// after the same (object) cast as the scalar getters.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_supported_timezone_values(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).SupportedTimeZoneValues);
  }

  public static Zendazo.Runtime.Value property_get_supported_nowplaying_display_values(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).SupportedNowPlayingDisplayValues);
  }

  public static Zendazo.Runtime.Value property_get_supported_nowplaying_display2_values(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).SupportedNowPlayingDisplay2Values);
  }

  public static Zendazo.Runtime.Value property_get_supported_inactive_display_values(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).SupportedInactiveDisplayValues);
  }

  /// <summary>
  /// Note the plural in SupportedDsdStrategies, which is distinct from the single DsdStrategy read
  /// by property_get_dsd_strategy.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_supported_dsd_strategies(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).SupportedDsdStrategies);
  }

  /// <summary>
  /// ResyncDelay is exposed through this getter, and its setter below is looked up with a double
  /// parameter.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_resync_delay(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).ResyncDelay);
  }

  public static Zendazo.Runtime.Value property_get_nowplaying_display2(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).NowPlayingDisplay2);
  }

  public static Zendazo.Runtime.Value property_get_nowplaying_display(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).NowPlayingDisplay);
  }

  public static Zendazo.Runtime.Value property_get_model(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).Model);
  }

  /// <summary>
  /// The multiplier property and the MaxSampleRate property below are read independently. No value
  /// is derived from the other here.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_max_sample_rate_multiplier(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).MaxSampleRateMultiplier);
  }

  public static Zendazo.Runtime.Value property_get_max_sample_rate(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).MaxSampleRate);
  }

  public static Zendazo.Runtime.Value property_get_is_enabled(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).IsEnabled);
  }

  public static Zendazo.Runtime.Value property_get_ip_address(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).IPAddress);
  }

  public static Zendazo.Runtime.Value property_get_inactive_display(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).InactiveDisplay);
  }

  public static Zendazo.Runtime.Value property_get_endpoint(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).Endpoint);
  }

  /// <summary>
  /// This getter returns the current DsdStrategy value, and method_set_dsd_strategy below looks up
  /// its setter by the DsdStrategy parameter type.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_dsd_strategy(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).DsdStrategy);
  }

  public static Zendazo.Runtime.Value property_get_disable_volume(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).DisableVolume);
  }

  public static Zendazo.Runtime.Value property_get_common_config(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).CommonConfig);
  }

  /// <summary>
  /// Brightness is the last getter. The method lookups follow it.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_brightness(Zendazo.Runtime.Binding binding, object target)
  {
    return binding.MakeDynamic((object) ((Eldelin.Broker.Api.SqueezeboxAudioDevice) target).Brightness);
  }

  /// <summary>
  /// Each method_ function repeats its reflection lookup on every call; no result is cached.
  /// </summary>
  public static System.Reflection.MethodBase[] method_set_enabled()
  {
    var methodInfos = new System.Reflection.MethodBase[1];

    // This points at a static helper, so the device goes in as the first argument, followed by the
    // bool and the callback. The parameter list must match exactly, or GetMethod returns null into
    // the slot.
    methodInfos[0] = typeof(Eldelin.Client.Models.brooexposure_SqueezeboxAudioDevice).GetMethod("method_set_enabled", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.SqueezeboxAudioDevice), typeof(bool), typeof(System.Action<string, Eldelin.Broker.Api.Zone>)}, null);
    return methodInfos;
  }
  public static System.Reflection.MethodBase[] method_set_use_flac_compression()
  {
    var methodInfos = new System.Reflection.MethodBase[1];

    // This is an instance setter, so the invoker supplies the device as the target object. Only an
    // overload taking exactly one bool is matched.
    methodInfos[0] = typeof(Eldelin.Broker.Api.SqueezeboxAudioDevice).GetMethod("SetUseFlacCompression", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(bool)}, null);
    return methodInfos;
  }
  public static System.Reflection.MethodBase[] method_set_use_24hour_clock()
  {
    var methodInfos = new System.Reflection.MethodBase[1];

    methodInfos[0] = typeof(Eldelin.Broker.Api.SqueezeboxAudioDevice).GetMethod("SetUse24HourClock", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(bool)}, null);
    return methodInfos;
  }
  public static System.Reflection.MethodBase[] method_set_timezone()
  {
    var methodInfos = new System.Reflection.MethodBase[1];

    // The string parameter type selects SetTimeZone. The three display setters below are matched
    // the same way.
    methodInfos[0] = typeof(Eldelin.Broker.Api.SqueezeboxAudioDevice).GetMethod("SetTimeZone", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(string)}, null);
    return methodInfos;
  }
  public static System.Reflection.MethodBase[] method_set_resync_delay()
  {
    var methodInfos = new System.Reflection.MethodBase[1];

    // The parameter type is double, so an overload taking int or float would not be found.
    methodInfos[0] = typeof(Eldelin.Broker.Api.SqueezeboxAudioDevice).GetMethod("SetResyncDelay", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(double)}, null);
    return methodInfos;
  }
  public static System.Reflection.MethodBase[] method_set_nowplaying_display2()
  {
    var methodInfos = new System.Reflection.MethodBase[1];

    methodInfos[0] = typeof(Eldelin.Broker.Api.SqueezeboxAudioDevice).GetMethod("SetNowPlayingDisplay2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(string)}, null);
    return methodInfos;
  }
  public static System.Reflection.MethodBase[] method_set_nowplaying_display()
  {
    var methodInfos = new System.Reflection.MethodBase[1];

    methodInfos[0] = typeof(Eldelin.Broker.Api.SqueezeboxAudioDevice).GetMethod("SetNowPlayingDisplay", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(string)}, null);
    return methodInfos;
  }
  public static System.Reflection.MethodBase[] method_set_max_sample_rate_multiplier()
  {
    var methodInfos = new System.Reflection.MethodBase[1];

    // GetMethod matches parameter types exactly, so typeof(int?) finds only a setter declared with
    // a nullable int, not one taking a plain int.
    methodInfos[0] = typeof(Eldelin.Broker.Api.SqueezeboxAudioDevice).GetMethod("SetMaxSampleRateMultiplier", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(System.Nullable<int>)}, null);
    return methodInfos;
  }
  public static System.Reflection.MethodBase[] method_set_inactive_display()
  {
    var methodInfos = new System.Reflection.MethodBase[1];

    methodInfos[0] = typeof(Eldelin.Broker.Api.SqueezeboxAudioDevice).GetMethod("SetInactiveDisplay", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(string)}, null);
    return methodInfos;
  }
  public static System.Reflection.MethodBase[] method_set_dsd_strategy()
  {
    var methodInfos = new System.Reflection.MethodBase[1];

    // The lookup keys on the DsdStrategy type itself, which is the same type read back by
    // property_get_dsd_strategy.
    methodInfos[0] = typeof(Eldelin.Broker.Api.SqueezeboxAudioDevice).GetMethod("SetDsdStrategy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(Eldelin.Broker.Api.DsdStrategy)}, null);
    return methodInfos;
  }
  public static System.Reflection.MethodBase[] method_set_disable_volume()
  {
    var methodInfos = new System.Reflection.MethodBase[1];

    // SetDisableVolume is looked up with the same single bool signature used in the AirPlay and
    // Cast adapters.
    methodInfos[0] = typeof(Eldelin.Broker.Api.SqueezeboxAudioDevice).GetMethod("SetDisableVolume", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(bool)}, null);
    return methodInfos;
  }
  public static System.Reflection.MethodBase[] method_set_brightness()
  {
    var methodInfos = new System.Reflection.MethodBase[1];

    // Brightness is set through an int parameter, and only an exact int overload is matched.
    methodInfos[0] = typeof(Eldelin.Broker.Api.SqueezeboxAudioDevice).GetMethod("SetBrightness", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(int)}, null);
    return methodInfos;
  }

  /// <summary>
  /// CreateDelegate binds Handler1(object) to this binding. Reference-type parameter contravariance
  /// lets it fill Action&lt;SqueezeboxAudioDevice&gt;, so the device that raised Changed arrives as
  /// the object argument.
  /// </summary>
  public static void subscribe(Zendazo.Runtime.Binding @as, object by)
  {
    (( Eldelin.Broker.Api.SqueezeboxAudioDevice) by).Changed += (System.Action<Eldelin.Broker.Api.SqueezeboxAudioDevice>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.SqueezeboxAudioDevice>), (object) @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null));
  }

  /// <summary>
  /// A freshly built delegate equals the subscribed one because both have the same target and
  /// method, so -= removes one prior subscription. Repeated subscribes need the same number of
  /// unsubscribes.
  /// </summary>
  public static void unsubscribe(Zendazo.Runtime.Binding @as, object by)
  {
    (( Eldelin.Broker.Api.SqueezeboxAudioDevice) by).Changed -= (System.Action<Eldelin.Broker.Api.SqueezeboxAudioDevice>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.SqueezeboxAudioDevice>), (object) @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null));
  }
}
