/*
 * Static bridge functions expose a MeridianAudioDevice, received as object, to a script binding.
 * Each getter casts to the device type and reads one value, either through a
 * brooexposure_MeridianAudioDevice helper or straight from a device property, then wraps it with
 * the binding's MakeDynamic. The method entries return reflected MethodBase lookups for later
 * invocation instead of calling anything. subscribe and unsubscribe hook the binding's Handler1
 * onto and off the device's Changed event, and removal matches only when the same binding and
 * device are used for both.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;

/// <summary>
/// This class exposes the model of Eldelin.Broker.Api.MeridianAudioDevice to Brooscript
/// We copy the getter/event/setter configuration here.
/// When a method call/property get is made, we convert these to Brooscript consumable
/// types. ie - IEnumerable to Brooscript collections.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_MeridianAudioDevice
{
   #region Getters
   /// <summary>
   /// A wrong object type makes the cast throw InvalidCastException; this holds for every getter
   /// and event method here.
   /// </summary>
   public static Value property_get_error_message(Binding @as, object by)
   {
      return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_MeridianAudioDevice.property_get_error_message((Eldelin.Broker.Api.MeridianAudioDevice)(by)));
   }
   
   public static Value property_get_status(Binding @as, object by)
   {
      return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_MeridianAudioDevice.property_get_status((Eldelin.Broker.Api.MeridianAudioDevice)(by)));
   }
   
   /// <summary>
   /// Unlike the Devialet adapter, the enabled flag and the version are read through brooexposure
   /// helpers rather than from device properties directly.
   /// </summary>
   public static Value property_get_is_enabled(Binding @as, object by)
   {
      return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_MeridianAudioDevice.property_get_is_enabled((Eldelin.Broker.Api.MeridianAudioDevice)(by)));
   }
   
   public static Value property_get_version(Binding @as, object by)
   {
      return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_MeridianAudioDevice.property_get_version((Eldelin.Broker.Api.MeridianAudioDevice)(by)));
   }
   
   public static Value property_get_output_name(Binding @as, object by)
   {
      return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_MeridianAudioDevice.property_get_output_name((Eldelin.Broker.Api.MeridianAudioDevice)(by)));
   }
   
   public static Value property_get_type(Binding @as, object by)
   {
      return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_MeridianAudioDevice.property_get_type((Eldelin.Broker.Api.MeridianAudioDevice)(by)));
   }
   
   public static Value property_get_config_url(Binding @as, object by)
   {
      return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_MeridianAudioDevice.property_get_config_url((Eldelin.Broker.Api.MeridianAudioDevice)(by)));
   }
   
   /// <summary>
   /// The getters from here on read device properties directly, so a null object throws
   /// NullReferenceException at the property read.
   /// </summary>
   public static Value property_get_supports_resync_delay(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.MeridianAudioDevice)(by)).SupportsResyncDelay);
   }
   
   public static Value property_get_supports_disable_volume(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.MeridianAudioDevice)(by)).SupportsDisableVolume);
   }
   
   /// <summary>
   /// Serial is read directly from the device here, while the Devialet adapter reads it through its
   /// helper.
   /// </summary>
   public static Value property_get_serial(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.MeridianAudioDevice)(by)).Serial);
   }
   
   public static Value property_get_resync_delay(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.MeridianAudioDevice)(by)).ResyncDelay);
   }
   
   public static Value property_get_model(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.MeridianAudioDevice)(by)).Model);
   }
   
   public static Value property_get_ip_address(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.MeridianAudioDevice)(by)).IPAddress);
   }
   
   public static Value property_get_endpoint(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.MeridianAudioDevice)(by)).Endpoint);
   }
   
   public static Value property_get_disable_volume(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.MeridianAudioDevice)(by)).DisableVolume);
   }
   
   public static Value property_get_common_config(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.MeridianAudioDevice)(by)).CommonConfig);
   }
   
   #endregion
   #region Mst Methods
   /// <summary>
   /// Returns a single static helper that takes the device, a bool and a callback of string and
   /// Zone. The invoker must pass the device as the first argument. If no method matches those
   /// exact types, the array holds null.
   /// </summary>
   public static MethodBase [ ] method_set_enabled()
   {
      return new MethodBase [ ] { typeof(Eldelin.Client.Models.brooexposure_MeridianAudioDevice).GetMethod("method_set_enabled", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.MeridianAudioDevice), typeof(bool), typeof(System.Action<System.String, Eldelin.Broker.Api.Zone>) }, null) };
   }
   
   /// <summary>
   /// This instance method is matched on a double parameter, so the invoker must supply the device
   /// as the target and a double argument.
   /// </summary>
   public static MethodBase [ ] method_set_resync_delay()
   {
      return new MethodBase [ ] { typeof(Eldelin.Broker.Api.MeridianAudioDevice).GetMethod("SetResyncDelay", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(double) }, null) };
   }
   
   public static MethodBase [ ] method_set_disable_volume()
   {
      return new MethodBase [ ] { typeof(Eldelin.Broker.Api.MeridianAudioDevice).GetMethod("SetDisableVolume", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(bool) }, null) };
   }
   
   #endregion
   #region Event Handlers
   /// <summary>
   /// Handler1(object) on the Binding is bound as an Action of the device type. CreateDelegate
   /// throws ArgumentNullException if that method is not found. Repeated calls stack handlers.
   /// </summary>
   public static void subscribe(  Binding @as, object by)
   {
      ((Eldelin.Broker.Api.MeridianAudioDevice)(by)).Changed += (System.Action<Eldelin.Broker.Api.MeridianAudioDevice>)System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.MeridianAudioDevice>), @as, typeof(Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(object) }, null));
   }
   
   /// <summary>
   /// Removal compares delegate target and method, so the freshly built delegate detaches one
   /// earlier subscription only when this is the same Binding used in subscribe.
   /// </summary>
   public static void unsubscribe(  Binding @as, object by)
   {
      ((Eldelin.Broker.Api.MeridianAudioDevice)(by)).Changed -= (System.Action<Eldelin.Broker.Api.MeridianAudioDevice>)System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.MeridianAudioDevice>), @as, typeof(Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(object) }, null));
   }
   
   #endregion
}
