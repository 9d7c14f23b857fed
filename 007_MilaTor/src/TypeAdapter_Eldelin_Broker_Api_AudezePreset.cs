/*
 * Exposes an AudezePreset to the Zendazo runtime. A getter passes PresetKey through the Binding's
 * MakeDynamic, and subscribe/unsubscribe attach the preset's Changed event to the Binding's
 * Handler1.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Broker_Api_AudezePreset {
    /// <summary>
    /// The unchecked cast means a non-AudezePreset argument throws InvalidCastException before the
    /// property is read.
    /// </summary>
    public static Value property_get_preset_key(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.AudezePreset)by).PresetKey);
    }

    public static void subscribe(Binding @as, object by) {
        ((Eldelin.Broker.Api.AudezePreset)by).Changed += (Action<Eldelin.Broker.Api.AudezePreset>)(typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(object)}, null).CreateDelegate(typeof(Action<Eldelin.Broker.Api.AudezePreset>), @as));
    }

    /// <summary>
    /// The delegate is rebuilt rather than stored, and removal still works because delegates
    /// compare equal by target and method.
    /// </summary>
    public static void unsubscribe(Binding @as, object by) {
        ((Eldelin.Broker.Api.AudezePreset)by).Changed -= (Action<Eldelin.Broker.Api.AudezePreset>)(typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(object)}, null).CreateDelegate(typeof(Action<Eldelin.Broker.Api.AudezePreset>), @as));
    }
}
