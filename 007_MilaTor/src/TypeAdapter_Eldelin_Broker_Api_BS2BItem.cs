/*
 * Adapts a BS2BItem for the Zendazo runtime with the same three pieces as the other adapters. The
 * property_get_ methods cast by and hand one property to the Binding's MakeDynamic. The
 * method_set_ methods each return a single reflected static setter from
 * brooexposure_BROKERBS2BItem. subscribe/unsubscribe tie the item's Changed event to the Binding's
 * Handler1.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Broker_Api_BS2BItem {
    public static Value property_get_supports_preset(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.BS2BItem)by).SupportsPreset);
    }

    public static Value property_get_supports_feed_level_db(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.BS2BItem)by).SupportsFeedLevelDb);
    }

    public static Value property_get_supports_cut_frequency(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.BS2BItem)by).SupportsCutFrequency);
    }

    public static Value property_get_supported_presets(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.BS2BItem)by).SupportedPresets);
    }

    public static Value property_get_preset(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.BS2BItem)by).Preset);
    }

    /// <summary>
    /// The minimum and maximum feed level and cut frequency are reported only; no bound is applied
    /// to FeedLevelDb or CutFrequency in this class.
    /// </summary>
    public static Value property_get_min_feed_level_db(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.BS2BItem)by).MinFeedLevelDb);
    }

    public static Value property_get_min_cut_frequency(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.BS2BItem)by).MinCutFrequency);
    }

    public static Value property_get_max_feed_level_db(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.BS2BItem)by).MaxFeedLevelDb);
    }

    public static Value property_get_max_cut_frequency(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.BS2BItem)by).MaxCutFrequency);
    }

    public static Value property_get_feed_level_db(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.BS2BItem)by).FeedLevelDb);
    }

    public static Value property_get_cut_frequency(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.BS2BItem)by).CutFrequency);
    }

    public static MethodBase[] method_set_feed_level_db() {
        return new MethodBase[]{typeof(Eldelin.Client.Models.brooexposure_BROKERBS2BItem).GetMethod("method_set_feed_level_db", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(Eldelin.Broker.Api.BS2BItem), typeof(double), typeof(Action<string>)}, null)};
    }

    /// <summary>
    /// The cut frequency setter is matched with an int value parameter, unlike the double used for
    /// feed level, so a double overload would not be found by this lookup.
    /// </summary>
    public static MethodBase[] method_set_cut_frequency() {
        return new MethodBase[]{typeof(Eldelin.Client.Models.brooexposure_BROKERBS2BItem).GetMethod("method_set_cut_frequency", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(Eldelin.Broker.Api.BS2BItem), typeof(int), typeof(Action<string>)}, null)};
    }

    /// <summary>
    /// Preset is set through a string parameter here, so the lookup names typeof(string) as the
    /// second parameter type.
    /// </summary>
    public static MethodBase[] method_set_preset() {
        return new MethodBase[]{typeof(Eldelin.Client.Models.brooexposure_BROKERBS2BItem).GetMethod("method_set_preset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(Eldelin.Broker.Api.BS2BItem), typeof(string), typeof(Action<string>)}, null)};
    }

    /// <summary>
    /// Handler1(object) becomes an Action&lt;BS2BItem&gt; bound to the given Binding. Each call
    /// adds another subscription, so repeated subscribes fire Handler1 once per add.
    /// </summary>
    public static void subscribe(Binding @as, object by) {
        ((Eldelin.Broker.Api.BS2BItem)by).Changed += (Action<Eldelin.Broker.Api.BS2BItem>)(typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(object)}, null).CreateDelegate(typeof(Action<Eldelin.Broker.Api.BS2BItem>), @as));
    }

    /// <summary>
    /// Removal works on a freshly built delegate because delegate equality uses target and method.
    /// It removes one matching subscription and does nothing if none exists.
    /// </summary>
    public static void unsubscribe(Binding @as, object by) {
        ((Eldelin.Broker.Api.BS2BItem)by).Changed -= (Action<Eldelin.Broker.Api.BS2BItem>)(typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(object)}, null).CreateDelegate(typeof(Action<Eldelin.Broker.Api.BS2BItem>), @as));
    }
}
