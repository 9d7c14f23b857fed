/*
 * Adapts a HeadroomAdjustmentItem for the Zendazo runtime. Seven getters pass its gain and
 * clipping-indicator properties through the Binding's MakeDynamic, and two methods return
 * reflected static setters from brooexposure_BROKERHeadroomAdjustmentItem. subscribe/unsubscribe
 * attach the item's Changed event to the Binding's Handler1.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Broker_Api_HeadroomAdjustmentItem {
    public static Value property_get_supports_gain_db(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.HeadroomAdjustmentItem)by).SupportsGainDb);
    }

    public static Value property_get_supports_clipping_indicator(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.HeadroomAdjustmentItem)by).SupportsClippingIndicator);
    }

    public static Value property_get_min_gain_db(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.HeadroomAdjustmentItem)by).MinGainDb);
    }

    public static Value property_get_max_gain_db(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.HeadroomAdjustmentItem)by).MaxGainDb);
    }

    /// <summary>
    /// GainDbStep is forwarded as-is; nothing here rounds GainDb to a multiple of it or checks
    /// GainDb against MinGainDb and MaxGainDb.
    /// </summary>
    public static Value property_get_gain_db_step(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.HeadroomAdjustmentItem)by).GainDbStep);
    }

    public static Value property_get_gain_db(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.HeadroomAdjustmentItem)by).GainDb);
    }

    public static Value property_get_clipping_indicator(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.HeadroomAdjustmentItem)by).ClippingIndicator);
    }

    public static MethodBase[] method_set_gain_db() {
        return new MethodBase[]{typeof(Eldelin.Client.Models.brooexposure_BROKERHeadroomAdjustmentItem).GetMethod("method_set_gain_db", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(Eldelin.Broker.Api.HeadroomAdjustmentItem), typeof(double), typeof(Action<string>)}, null)};
    }

    /// <summary>
    /// The clipping indicator setter is matched with a bool value parameter while gain uses double,
    /// and each Type array must match its target exactly.
    /// </summary>
    public static MethodBase[] method_set_clipping_indicator() {
        return new MethodBase[]{typeof(Eldelin.Client.Models.brooexposure_BROKERHeadroomAdjustmentItem).GetMethod("method_set_clipping_indicator", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(Eldelin.Broker.Api.HeadroomAdjustmentItem), typeof(bool), typeof(Action<string>)}, null)};
    }

    /// <summary>
    /// As in the other adapters, each call adds a new bound delegate, so the Binding receives
    /// Handler1 once for each subscribe still attached.
    /// </summary>
    public static void subscribe(Binding @as, object by) {
        ((Eldelin.Broker.Api.HeadroomAdjustmentItem)by).Changed += (Action<Eldelin.Broker.Api.HeadroomAdjustmentItem>)(typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(object)}, null).CreateDelegate(typeof(Action<Eldelin.Broker.Api.HeadroomAdjustmentItem>), @as));
    }

    /// <summary>
    /// Detaches one subscription made with the same Binding, since the rebuilt delegate compares
    /// equal by target and method.
    /// </summary>
    public static void unsubscribe(Binding @as, object by) {
        ((Eldelin.Broker.Api.HeadroomAdjustmentItem)by).Changed -= (Action<Eldelin.Broker.Api.HeadroomAdjustmentItem>)(typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(object)}, null).CreateDelegate(typeof(Action<Eldelin.Broker.Api.HeadroomAdjustmentItem>), @as));
    }
}
