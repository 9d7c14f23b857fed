/*
 * Exposes an Endpoint object to the Zendazo runtime through a Binding. Each property_get_ method
 * casts the untyped object to Eldelin.Broker.Api.Endpoint, reads one value and passes it to
 * Binding.MakeDynamic to produce a runtime Value. Some values come from static helpers on
 * brooexposure_BROKEREndpoint, and others come straight from the Endpoint's own members. The
 * method_ members do no work on the endpoint themselves: they use reflection to find the
 * MethodBase the runtime should invoke, which is either a static helper taking the Endpoint first
 * or an instance method on Endpoint. The subscribe and unsubscribe pair connects the Endpoint's
 * Changed event to the Binding's Handler1 method and disconnects it again, so calls to them are
 * meant to be paired.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Zendazo.Runtime;

/// <summary>
/// Every member is static and holds no state. The Binding and the target object both arrive as
/// arguments, so one adapter can serve any number of bindings and endpoints at once.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_Endpoint
{
    /// <summary>
    /// The getters from here through is_private do not read a member of Endpoint; they pass the
    /// Endpoint as the only argument to a brooexposure_BROKEREndpoint helper. The helper decides
    /// the value, and MakeDynamic only wraps whatever it returns. The cast throws
    /// InvalidCastException when by is some other type, so the runtime must pair this adapter with
    /// Endpoint instances.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_audio_device(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKEREndpoint.property_get_audio_device((Eldelin.Broker.Api.Endpoint)by));
    public static Zendazo.Runtime.Value property_get_devialet_audio_device(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKEREndpoint.property_get_devialet_audio_device((Eldelin.Broker.Api.Endpoint)by));
    public static Zendazo.Runtime.Value property_get_meridian_audio_device(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKEREndpoint.property_get_meridian_audio_device((Eldelin.Broker.Api.Endpoint)by));
    public static Zendazo.Runtime.Value property_get_squeezebox_audio_device(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKEREndpoint.property_get_squeezebox_audio_device((Eldelin.Broker.Api.Endpoint)by));
    public static Zendazo.Runtime.Value property_get_airplay_audio_device(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKEREndpoint.property_get_airplay_audio_device((Eldelin.Broker.Api.Endpoint)by));
    public static Zendazo.Runtime.Value property_get_cast_audio_device(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKEREndpoint.property_get_cast_audio_device((Eldelin.Broker.Api.Endpoint)by));
    public static Zendazo.Runtime.Value property_get_songcast_direct_audio_device(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKEREndpoint.property_get_songcast_direct_audio_device((Eldelin.Broker.Api.Endpoint)by));
    public static Zendazo.Runtime.Value property_get_kef_audio_device(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKEREndpoint.property_get_kef_audio_device((Eldelin.Broker.Api.Endpoint)by));
    public static Zendazo.Runtime.Value property_get_sonos_audio_device(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKEREndpoint.property_get_sonos_audio_device((Eldelin.Broker.Api.Endpoint)by));
    public static Zendazo.Runtime.Value property_get_raat_audio_device(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKEREndpoint.property_get_raat_audio_device((Eldelin.Broker.Api.Endpoint)by));
    public static Zendazo.Runtime.Value property_get_raatserver_audio_device(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKEREndpoint.property_get_raatserver_audio_device((Eldelin.Broker.Api.Endpoint)by));
    /// <summary>
    /// The soft limit, hard maximum, hard minimum and step getters return whatever the helper
    /// computes. This adapter does no clamping, and it does not enforce any order among these
    /// values.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_volume_soft_limit(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKEREndpoint.property_get_volume_soft_limit((Eldelin.Broker.Api.Endpoint)by));
    public static Zendazo.Runtime.Value property_get_volume_hard_limit_max(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKEREndpoint.property_get_volume_hard_limit_max((Eldelin.Broker.Api.Endpoint)by));
    public static Zendazo.Runtime.Value property_get_volume_hard_limit_min(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKEREndpoint.property_get_volume_hard_limit_min((Eldelin.Broker.Api.Endpoint)by));
    public static Zendazo.Runtime.Value property_get_volume_step(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKEREndpoint.property_get_volume_step((Eldelin.Broker.Api.Endpoint)by));
    public static Zendazo.Runtime.Value property_get_volume(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKEREndpoint.property_get_volume((Eldelin.Broker.Api.Endpoint)by));
    public static Zendazo.Runtime.Value property_get_volume_max(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKEREndpoint.property_get_volume_max((Eldelin.Broker.Api.Endpoint)by));
    public static Zendazo.Runtime.Value property_get_volume_min(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKEREndpoint.property_get_volume_min((Eldelin.Broker.Api.Endpoint)by));
    public static Zendazo.Runtime.Value property_get_is_private(Binding @as, object by) =>
        @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKEREndpoint.property_get_is_private((Eldelin.Broker.Api.Endpoint)by));
    /// <summary>
    /// From here to bridge_product, each getter reads a public member of Endpoint directly. A null
    /// by passes the cast and then throws NullReferenceException at the member access. The
    /// helper-backed getters above instead hand a null on to the helper.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_zone(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.Endpoint)by).Zone);
    public static Zendazo.Runtime.Value property_get_volume_control_type(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.Endpoint)by).VolumeControlType);
    public static Zendazo.Runtime.Value property_get_type(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.Endpoint)by).Type);
    public static Zendazo.Runtime.Value property_get_transducer_product(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.Endpoint)by).TransducerProduct);
    public static Zendazo.Runtime.Value property_get_supports_volume_limits(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.Endpoint)by).SupportsVolumeLimits);
    public static Zendazo.Runtime.Value property_get_supports_source_controls(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.Endpoint)by).SupportsSourceControls);
    public static Zendazo.Runtime.Value property_get_source_controls(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.Endpoint)by).SourceControls);
    public static Zendazo.Runtime.Value property_get_signal_path(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.Endpoint)by).SignalPath);
    public static Zendazo.Runtime.Value property_get_product(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.Endpoint)by).Product);
    public static Zendazo.Runtime.Value property_get_private_to_machine_id(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.Endpoint)by).PrivateToMachineId);
    public static Zendazo.Runtime.Value property_get_name(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.Endpoint)by).Name);
    public static Zendazo.Runtime.Value property_get_link_candidates(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.Endpoint)by).LinkCandidates);
    public static Zendazo.Runtime.Value property_get_is_muted(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.Endpoint)by).IsMuted);
    public static Zendazo.Runtime.Value property_get_is_available(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.Endpoint)by).IsAvailable);
    public static Zendazo.Runtime.Value property_get_endpoint_id(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.Endpoint)by).EndpointId);
    public static Zendazo.Runtime.Value property_get_descriptive_name(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.Endpoint)by).DescriptiveName);
    public static Zendazo.Runtime.Value property_get_bridge_product(Binding @as, object by) =>
        @as.MakeDynamic(((Eldelin.Broker.Api.Endpoint)by).BridgeProduct);
    /// <summary>
    /// Each method_ member builds a new one-element MethodBase array on every call and caches
    /// nothing. Type.GetMethod matches on the name and on the exact list of parameter types, and
    /// these flags let it find public and non-public static helpers. If nothing matches, GetMethod
    /// returns null and the array's only element is null. This helper takes only the Endpoint, so
    /// the runtime must supply no further arguments.
    /// </summary>
    public static MethodBase[] method_end_increment_volume() => new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKEREndpoint).GetMethod("method_end_increment_volume", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public, null, new Type[] { typeof(Eldelin.Broker.Api.Endpoint) }, null) };
    /// <summary>
    /// This lookup requires the parameters in the order Endpoint, Double, String, so the Double and
    /// the String follow the Endpoint as the second and third arguments.
    /// </summary>
    public static MethodBase[] method_begin_increment_volume() => new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKEREndpoint).GetMethod("method_begin_increment_volume", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public, null, new Type[] { typeof(Eldelin.Broker.Api.Endpoint), typeof(Double), typeof(String) }, null) };
    public static MethodBase[] method_increment_volume() => new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKEREndpoint).GetMethod("method_increment_volume", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public, null, new Type[] { typeof(Eldelin.Broker.Api.Endpoint), typeof(Double) }, null) };
    /// <summary>
    /// The end_set_volume, begin_set_volume, set_volume and begin_set_ganged_volume lookups all use
    /// the parameter list Endpoint, Double, Action, so only the name string tells them apart.
    /// Renaming one helper without updating its string breaks only that one lookup.
    /// </summary>
    public static MethodBase[] method_end_set_volume() => new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKEREndpoint).GetMethod("method_end_set_volume", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public, null, new Type[] { typeof(Eldelin.Broker.Api.Endpoint), typeof(Double), typeof(Action) }, null) };
    public static MethodBase[] method_clear_tmp_volume() => new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKEREndpoint).GetMethod("method_clear_tmp_volume", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public, null, new Type[] { typeof(Eldelin.Broker.Api.Endpoint) }, null) };
    public static MethodBase[] method_begin_set_volume() => new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKEREndpoint).GetMethod("method_begin_set_volume", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public, null, new Type[] { typeof(Eldelin.Broker.Api.Endpoint), typeof(Double), typeof(Action) }, null) };
    /// <summary>
    /// end_set_ganged_volume takes only the Endpoint, while its begin counterpart also takes a
    /// Double and an Action.
    /// </summary>
    public static MethodBase[] method_end_set_ganged_volume() => new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKEREndpoint).GetMethod("method_end_set_ganged_volume", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public, null, new Type[] { typeof(Eldelin.Broker.Api.Endpoint) }, null) };
    public static MethodBase[] method_begin_set_ganged_volume() => new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKEREndpoint).GetMethod("method_begin_set_ganged_volume", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public, null, new Type[] { typeof(Eldelin.Broker.Api.Endpoint), typeof(Double), typeof(Action) }, null) };
    public static MethodBase[] method_set_volume() => new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKEREndpoint).GetMethod("method_set_volume", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public, null, new Type[] { typeof(Eldelin.Broker.Api.Endpoint), typeof(Double), typeof(Action) }, null) };
    /// <summary>
    /// This lookup needs five parameters: the Endpoint, three Double? values and an
    /// Action&lt;String&gt;. typeof(Double?) matches only a parameter declared as a nullable
    /// double, so a helper that takes a plain double would not be found.
    /// </summary>
    public static MethodBase[] method_set_volume_limits() => new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKEREndpoint).GetMethod("method_set_volume_limits", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public, null, new Type[] { typeof(Eldelin.Broker.Api.Endpoint), typeof(Double?), typeof(Double?), typeof(Double?), typeof(Action<String>) }, null) };
    /// <summary>
    /// The last three lookups target instance methods on Endpoint itself. The flags therefore use
    /// Instance instead of Static, and the parameter list leaves out the Endpoint because it
    /// becomes the target of the call. ToggleMute matches only the overload with no parameters.
    /// </summary>
    public static MethodBase[] method_toggle_mute() => new MethodBase[] { typeof(Eldelin.Broker.Api.Endpoint).GetMethod("ToggleMute", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] {  }, null) };
    public static MethodBase[] method_set_name() => new MethodBase[] { typeof(Eldelin.Broker.Api.Endpoint).GetMethod("SetName", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(String) }, null) };
    public static MethodBase[] method_set_mute() => new MethodBase[] { typeof(Eldelin.Broker.Api.Endpoint).GetMethod("SetMute", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(Boolean) }, null) };
    /// <summary>
    /// Builds an Action&lt;Endpoint&gt; delegate for Binding.Handler1(object), bound to this
    /// Binding instance. Handler1's object parameter accepts an Endpoint argument, which is what
    /// allows CreateDelegate to bind it to this delegate type. Each call adds one more handler, so
    /// subscribing twice makes Handler1 run twice each time Changed is raised.
    /// </summary>
    public static void subscribe(Binding @as, object by) => ((Eldelin.Broker.Api.Endpoint)by).Changed += (System.Action<Eldelin.Broker.Api.Endpoint>)Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.Endpoint>), @as, typeof(Binding).GetMethod("Handler1", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
    /// <summary>
    /// A freshly created delegate still removes the one that subscribe added, because delegate
    /// equality compares the target and the method. If no matching subscription exists, the removal
    /// does nothing. One unsubscribe call removes only one of several duplicate subscriptions.
    /// </summary>
    public static void unsubscribe(Binding @as, object by) => ((Eldelin.Broker.Api.Endpoint)by).Changed -= (System.Action<Eldelin.Broker.Api.Endpoint>)Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.Endpoint>), @as, typeof(Binding).GetMethod("Handler1", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
}
