/*
 * Adapts an AudezeSpatializerItem for the Zendazo runtime in three ways. Each property_get_ method
 * casts by to the item type and passes one property through the Binding's MakeDynamic, which does
 * any conversion. Each method_set_ method returns a one-element MethodBase array pointing at a
 * static setter on brooexposure_BROKERAudezeSpatializerItem, found by name and exact parameter
 * list. subscribe and unsubscribe add and remove a delegate from the item's Changed event to the
 * Binding's Handler1. Detaching therefore needs the same Binding and item that were used to
 * subscribe.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;

/// <summary>
/// The class holds no fields, and each call works only from its arguments.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_AudezeSpatializerItem {
    /// <summary>
    /// Every getter follows this shape. The cast of by is unchecked, so a wrong type throws
    /// InvalidCastException and a null by throws NullReferenceException on the property read. The
    /// raw value then goes to MakeDynamic unchanged.
    /// </summary>
    public static Value property_get_supports_resonance_gain_db(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).SupportsResonanceGainDb);
    }

    public static Value property_get_supports_resonance_frequency(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).SupportsResonanceFrequency);
    }

    /// <summary>
    /// The Supports flags are only forwarded, and the method_set_ methods below return their
    /// MethodBase regardless of these flags.
    /// </summary>
    public static Value property_get_supports_preset(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).SupportsPreset);
    }

    public static Value property_get_supports_intertemporal_distance(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).SupportsIntertemporalDistance);
    }

    public static Value property_get_supports_hrtf(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).SupportsHRTF);
    }

    public static Value property_get_supports_depth(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).SupportsDepth);
    }

    public static Value property_get_supports_crossfeed_gain_db(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).SupportsCrossfeedGainDb);
    }

    public static Value property_get_supports_bass_gain_db(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).SupportsBassGainDb);
    }

    /// <summary>
    /// SupportedPresets and SupportedHRTFs are passed on as whatever value the item returns,
    /// leaving their representation entirely to MakeDynamic.
    /// </summary>
    public static Value property_get_supported_presets(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).SupportedPresets);
    }

    public static Value property_get_supported_hrtfs(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).SupportedHRTFs);
    }

    public static Value property_get_resonance_gain_db(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).ResonanceGainDb);
    }

    public static Value property_get_resonance_frequency(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).ResonanceFrequency);
    }

    public static Value property_get_preset(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).Preset);
    }

    /// <summary>
    /// The Min, Max and Default getters are independent reads. No clamping or range check in this
    /// class relates them to the current values.
    /// </summary>
    public static Value property_get_min_resonance_gain_db(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).MinResonanceGainDb);
    }

    public static Value property_get_min_resonance_frequency(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).MinResonanceFrequency);
    }

    public static Value property_get_min_intertemporal_distance(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).MinIntertemporalDistance);
    }

    public static Value property_get_min_depth(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).MinDepth);
    }

    public static Value property_get_min_crossfeed_gain_db(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).MinCrossfeedGainDb);
    }

    public static Value property_get_min_bass_gain_db(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).MinBassGainDb);
    }

    public static Value property_get_max_resonance_gain_db(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).MaxResonanceGainDb);
    }

    public static Value property_get_max_resonance_frequency(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).MaxResonanceFrequency);
    }

    public static Value property_get_max_intertemporal_distance(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).MaxIntertemporalDistance);
    }

    public static Value property_get_max_depth(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).MaxDepth);
    }

    public static Value property_get_max_crossfeed_gain_db(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).MaxCrossfeedGainDb);
    }

    public static Value property_get_max_bass_gain_db(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).MaxBassGainDb);
    }

    /// <summary>
    /// Current values such as IntertemporalDistance, Depth, CrossfeedGainDb and BassGainDb are read
    /// from the item on each call rather than from any copy kept here.
    /// </summary>
    public static Value property_get_intertemporal_distance(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).IntertemporalDistance);
    }

    public static Value property_get_hrtf(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).HRTF);
    }

    public static Value property_get_depth(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).Depth);
    }

    /// <summary>
    /// The Default getters only report a value; this adapter has no reset operation of its own.
    /// </summary>
    public static Value property_get_default_resonance_gain_db(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).DefaultResonanceGainDb);
    }

    public static Value property_get_default_resonance_frequency(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).DefaultResonanceFrequency);
    }

    public static Value property_get_default_intertemporal_distance(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).DefaultIntertemporalDistance);
    }

    public static Value property_get_default_depth(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).DefaultDepth);
    }

    public static Value property_get_default_crossfeed_gain_db(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).DefaultCrossfeedGainDb);
    }

    public static Value property_get_default_bass_gain_db(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).DefaultBassGainDb);
    }

    public static Value property_get_crossfeed_gain_db(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).CrossfeedGainDb);
    }

    public static Value property_get_bass_gain_db(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezeSpatializerItem)by).BassGainDb);
    }

    /// <summary>
    /// Resolves the setter by name on brooexposure_BROKERAudezeSpatializerItem, searching public
    /// and non-public statics, with the exact signature (AudezeSpatializerItem, double,
    /// Action&lt;string&gt;). If the name or any parameter type there differs, GetMethod returns
    /// null and the array holds a null entry.
    /// </summary>
    public static MethodBase[] method_set_depth() {
        return new MethodBase[]{typeof(Eldelin.Client.Models.brooexposure_BROKERAudezeSpatializerItem).GetMethod("method_set_depth", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(Eldelin.Broker.Api.AudezeSpatializerItem), typeof(double), typeof(Action<string>)}, null)};
    }

    /// <summary>
    /// This uses the same lookup as method_set_depth; across the six double-valued setters, only
    /// the method name string differs.
    /// </summary>
    public static MethodBase[] method_set_intertemporal_distance() {
        return new MethodBase[]{typeof(Eldelin.Client.Models.brooexposure_BROKERAudezeSpatializerItem).GetMethod("method_set_intertemporal_distance", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(Eldelin.Broker.Api.AudezeSpatializerItem), typeof(double), typeof(Action<string>)}, null)};
    }

    public static MethodBase[] method_set_crossfeed_gain_db() {
        return new MethodBase[]{typeof(Eldelin.Client.Models.brooexposure_BROKERAudezeSpatializerItem).GetMethod("method_set_crossfeed_gain_db", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(Eldelin.Broker.Api.AudezeSpatializerItem), typeof(double), typeof(Action<string>)}, null)};
    }

    public static MethodBase[] method_set_resonance_gain_db() {
        return new MethodBase[]{typeof(Eldelin.Client.Models.brooexposure_BROKERAudezeSpatializerItem).GetMethod("method_set_resonance_gain_db", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(Eldelin.Broker.Api.AudezeSpatializerItem), typeof(double), typeof(Action<string>)}, null)};
    }

    /// <summary>
    /// Each call builds a fresh array from a fresh reflection lookup, and nothing is cached between
    /// calls.
    /// </summary>
    public static MethodBase[] method_set_resonance_frequency() {
        return new MethodBase[]{typeof(Eldelin.Client.Models.brooexposure_BROKERAudezeSpatializerItem).GetMethod("method_set_resonance_frequency", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(Eldelin.Broker.Api.AudezeSpatializerItem), typeof(double), typeof(Action<string>)}, null)};
    }

    public static MethodBase[] method_set_bass_gain_db() {
        return new MethodBase[]{typeof(Eldelin.Client.Models.brooexposure_BROKERAudezeSpatializerItem).GetMethod("method_set_bass_gain_db", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(Eldelin.Broker.Api.AudezeSpatializerItem), typeof(double), typeof(Action<string>)}, null)};
    }

    /// <summary>
    /// Here the value parameter is AudezePreset instead of double, so the Type array must name that
    /// type for the overload to resolve.
    /// </summary>
    public static MethodBase[] method_set_preset() {
        return new MethodBase[]{typeof(Eldelin.Client.Models.brooexposure_BROKERAudezeSpatializerItem).GetMethod("method_set_preset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(Eldelin.Broker.Api.AudezeSpatializerItem), typeof(Eldelin.Broker.Api.AudezePreset), typeof(Action<string>)}, null)};
    }

    public static MethodBase[] method_set_hrtf() {
        return new MethodBase[]{typeof(Eldelin.Client.Models.brooexposure_BROKERAudezeSpatializerItem).GetMethod("method_set_hrtf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(Eldelin.Broker.Api.AudezeSpatializerItem), typeof(Eldelin.Broker.Api.AudezePreset), typeof(Action<string>)}, null)};
    }

    /// <summary>
    /// CreateDelegate binds Handler1(object) to the given Binding as its target.
    /// Action&lt;AudezeSpatializerItem&gt; accepts that method because a reference-type delegate
    /// parameter may be passed to a method taking object. NonPublic in the flags lets a non-public
    /// Handler1 be found.
    /// </summary>
    public static void subscribe(Binding @as, object by) {
        ((Eldelin.Broker.Api.AudezeSpatializerItem)by).Changed += (Action<Eldelin.Broker.Api.AudezeSpatializerItem>)(typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(object)}, null).CreateDelegate(typeof(Action<Eldelin.Broker.Api.AudezeSpatializerItem>), @as));
    }

    /// <summary>
    /// This builds an equal, not identical, delegate. Event removal matches by target Binding and
    /// method, so it detaches the handler that subscribe added with the same Binding. Without a
    /// prior subscribe the event is left unchanged, and after two subscribes one call removes only
    /// one copy.
    /// </summary>
    public static void unsubscribe(Binding @as, object by) {
        ((Eldelin.Broker.Api.AudezeSpatializerItem)by).Changed -= (Action<Eldelin.Broker.Api.AudezeSpatializerItem>)(typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(object)}, null).CreateDelegate(typeof(Action<Eldelin.Broker.Api.AudezeSpatializerItem>), @as));
    }
}
