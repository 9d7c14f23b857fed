/*
 * Static bridge functions let a script binding read, call and watch a DevialetAudioDevice that
 * reaches them typed only as object. Each getter casts that object to the device type and reads
 * one value. It reads either through a static helper of brooexposure_DevialetAudioDevice or
 * straight from a device property, then hands the result to the binding's MakeDynamic to become a
 * Value. The method entries invoke nothing: they look up a MethodBase by reflection for the caller
 * to invoke later. subscribe attaches the binding's Handler1 to the device's Changed event, and it
 * stays attached until unsubscribe is called with the same binding and device.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;

/// <summary>
/// This class exposes the model of Eldelin.Broker.Api.DevialetAudioDevice to Brooscript
/// We copy the getter/event/setter configuration here.
/// When a method call/property get is made, we convert these to Brooscript consumable
/// types. ie - IEnumerable to Brooscript collections.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_DevialetAudioDevice
{
   #region Getters
   /// <summary>
   /// If the object is not a DevialetAudioDevice, the cast throws InvalidCastException before
   /// anything is read; the same holds for every getter and event method here.
   /// </summary>
   public static Value property_get_error_message(Binding @as, object by)
   {
      return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_DevialetAudioDevice.property_get_error_message((Eldelin.Broker.Api.DevialetAudioDevice)(by)));
   }
   
   public static Value property_get_status(Binding @as, object by)
   {
      return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_DevialetAudioDevice.property_get_status((Eldelin.Broker.Api.DevialetAudioDevice)(by)));
   }
   
   public static Value property_get_serial(Binding @as, object by)
   {
      return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_DevialetAudioDevice.property_get_serial((Eldelin.Broker.Api.DevialetAudioDevice)(by)));
   }
   
   public static Value property_get_output_name(Binding @as, object by)
   {
      return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_DevialetAudioDevice.property_get_output_name((Eldelin.Broker.Api.DevialetAudioDevice)(by)));
   }
   
   public static Value property_get_type(Binding @as, object by)
   {
      return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_DevialetAudioDevice.property_get_type((Eldelin.Broker.Api.DevialetAudioDevice)(by)));
   }
   
   public static Value property_get_config_url(Binding @as, object by)
   {
      return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_DevialetAudioDevice.property_get_config_url((Eldelin.Broker.Api.DevialetAudioDevice)(by)));
   }
   
   /// <summary>
   /// From here down, the getters read device properties directly rather than going through the
   /// brooexposure helpers, so a null object passes the cast and then throws NullReferenceException
   /// at the property read.
   /// </summary>
   public static Value property_get_version(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.DevialetAudioDevice)(by)).Version);
   }
   
   public static Value property_get_supports_max_sample_rate_multiplier(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.DevialetAudioDevice)(by)).SupportsMaxSampleRateMultiplier);
   }
   
   public static Value property_get_supports_disable_volume(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.DevialetAudioDevice)(by)).SupportsDisableVolume);
   }
   
   public static Value property_get_supports_buffer_size(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.DevialetAudioDevice)(by)).SupportsBufferSize);
   }
   
   /// <summary>
   /// No conversion or copy happens here: the collection goes to MakeDynamic exactly as the
   /// property returns it, and the same holds for SupportedBufferSizes below.
   /// </summary>
   public static Value property_get_supported_max_sample_rate_multipliers(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.DevialetAudioDevice)(by)).SupportedMaxSampleRateMultipliers);
   }
   
   public static Value property_get_supported_buffer_sizes(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.DevialetAudioDevice)(by)).SupportedBufferSizes);
   }
   
   public static Value property_get_signal_strength_dbm(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.DevialetAudioDevice)(by)).SignalStrengthDbM);
   }
   
   public static Value property_get_signal_strength_bars(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.DevialetAudioDevice)(by)).SignalStrengthBars);
   }
   
   public static Value property_get_network_mode(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.DevialetAudioDevice)(by)).NetworkMode);
   }
   
   public static Value property_get_model(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.DevialetAudioDevice)(by)).Model);
   }
   
   public static Value property_get_max_sample_rate_multiplier(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.DevialetAudioDevice)(by)).MaxSampleRateMultiplier);
   }
   
   public static Value property_get_is_enabled(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.DevialetAudioDevice)(by)).IsEnabled);
   }
   
   public static Value property_get_ip_address(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.DevialetAudioDevice)(by)).IPAddress);
   }
   
   public static Value property_get_firmware_update_recommended(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.DevialetAudioDevice)(by)).FirmwareUpdateRecommended);
   }
   
   public static Value property_get_endpoint(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.DevialetAudioDevice)(by)).Endpoint);
   }
   
   public static Value property_get_disable_volume(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.DevialetAudioDevice)(by)).DisableVolume);
   }
   
   public static Value property_get_common_config(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.DevialetAudioDevice)(by)).CommonConfig);
   }
   
   public static Value property_get_buffer_size(Binding @as, object by)
   {
      return @as.MakeDynamic(((Eldelin.Broker.Api.DevialetAudioDevice)(by)).BufferSize);
   }
   
   #endregion
   #region Mst Methods
   /// <summary>
   /// Yields a one-element array holding a static helper, not a device method, so whoever invokes
   /// it passes the device as the first argument, then the bool, then a callback taking a string
   /// and a Zone. GetMethod matches those three parameter types exactly and returns null if none
   /// fits, which would leave a null element in the array.
   /// </summary>
   public static MethodBase [ ] method_set_enabled()
   {
      return new MethodBase [ ] { typeof(Eldelin.Client.Models.brooexposure_DevialetAudioDevice).GetMethod("method_set_enabled", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.DevialetAudioDevice), typeof(bool), typeof(System.Action<System.String, Eldelin.Broker.Api.Zone>) }, null) };
   }
   
   /// <summary>
   /// This is an instance method, so the invoker must supply the device as the target. The lookup
   /// asks for a Nullable&lt;int&gt; parameter, so an overload taking plain int would not be
   /// matched; SetBufferSize below is looked up the same way.
   /// </summary>
   public static MethodBase [ ] method_set_max_sample_rate_multiplier()
   {
      return new MethodBase [ ] { typeof(Eldelin.Broker.Api.DevialetAudioDevice).GetMethod("SetMaxSampleRateMultiplier", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(System.Nullable<System.Int32>) }, null) };
   }
   
   public static MethodBase [ ] method_set_disable_volume()
   {
      return new MethodBase [ ] { typeof(Eldelin.Broker.Api.DevialetAudioDevice).GetMethod("SetDisableVolume", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(bool) }, null) };
   }
   
   public static MethodBase [ ] method_set_buffer_size()
   {
      return new MethodBase [ ] { typeof(Eldelin.Broker.Api.DevialetAudioDevice).GetMethod("SetBufferSize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(System.Nullable<System.Int32>) }, null) };
   }
   
   #endregion
   #region Event Handlers
   /// <summary>
   /// CreateDelegate binds this Binding's instance method Handler1(object) as an Action of the
   /// device type, which reference-type parameter contravariance allows. If Handler1(object) cannot
   /// be found, GetMethod returns null and CreateDelegate throws ArgumentNullException. Each call
   /// adds another handler, so subscribing twice means Handler1 runs twice per Changed.
   /// </summary>
   public static void subscribe(  Binding @as, object by)
   {
      ((Eldelin.Broker.Api.DevialetAudioDevice)(by)).Changed += (System.Action<Eldelin.Broker.Api.DevialetAudioDevice>)System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.DevialetAudioDevice>), @as, typeof(Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(object) }, null));
   }
   
   /// <summary>
   /// A fresh delegate is built here rather than a stored one. Delegate removal compares target and
   /// method, so this detaches the handler only when given the same Binding that was passed to
   /// subscribe. Each call removes a single subscription.
   /// </summary>
   public static void unsubscribe(  Binding @as, object by)
   {
      ((Eldelin.Broker.Api.DevialetAudioDevice)(by)).Changed -= (System.Action<Eldelin.Broker.Api.DevialetAudioDevice>)System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.DevialetAudioDevice>), @as, typeof(Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(object) }, null));
   }
   
   #endregion
}
