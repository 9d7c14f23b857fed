/*
 * Exposes client-side broker objects to the Zendazo runtime through property getters, reflected
 * method handles and change-event wiring. Most getters read the property directly, but
 * Status.value and RemoteBroker's is_connected and last_seen go through static helpers on
 * brooexposure_ classes that take the target as their argument. SourceControl actions are not
 * invoked here; the method_ functions return MethodBase arrays found by reflection, pointing
 * either to a parameterless instance method on SourceControl or to a static helper whose first
 * parameter is the SourceControl. subscribe attaches the Binding's Handler1 method to a target's
 * Changed event, and that handler stays attached until unsubscribe is called with the same Binding
 * and target.
 */
using System;
using Zendazo.Runtime;
using Eldelin;
using Eldelin.Broker.Api;
using Eldelin.Client;
using Eldelin.Client.Models;
using Base;

public static class TypeAdapter_Base_Status {
    public static Value property_get_value(Binding @as, object by) {
        return @as.MakeDynamic(brooexposure_Status.property_get_value((Status)by));
    }
}

/// <summary>
/// The RemoteBroker adapter offers no setters, so the runtime can read these properties but cannot
/// assign them through this class.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_RemoteBroker {
    public static Value property_get_is_connected(Binding @as, object by) {
        return @as.MakeDynamic(brooexposure_BROKERRemoteBroker.property_get_is_connected((RemoteBroker)by));
    }
    public static Value property_get_last_seen(Binding @as, object by) {
        return @as.MakeDynamic(brooexposure_BROKERRemoteBroker.property_get_last_seen((RemoteBroker)by));
    }
    public static Value property_get_updates(Binding @as, object by) {
        return @as.MakeDynamic(((RemoteBroker)by).Updates);
    }
    public static Value property_get_protocol_version(Binding @as, object by) {
        return @as.MakeDynamic(((RemoteBroker)by).ProtocolVersion);
    }
    public static Value property_get_protocol_hash(Binding @as, object by) {
        return @as.MakeDynamic(((RemoteBroker)by).ProtocolHash);
    }
    public static Value property_get_os_version(Binding @as, object by) {
        return @as.MakeDynamic(((RemoteBroker)by).OSVersion);
    }
    public static Value property_get_name(Binding @as, object by) {
        return @as.MakeDynamic(((RemoteBroker)by).Name);
    }
    public static Value property_get_ip_address(Binding @as, object by) {
        return @as.MakeDynamic(((RemoteBroker)by).IPAddress);
    }
    public static Value property_get_display_version(Binding @as, object by) {
        return @as.MakeDynamic(((RemoteBroker)by).DisplayVersion);
    }
    public static Value property_get_device_type(Binding @as, object by) {
        return @as.MakeDynamic(((RemoteBroker)by).DeviceType);
    }
    public static Value property_get_device_class(Binding @as, object by) {
        return @as.MakeDynamic(((RemoteBroker)by).DeviceClass);
    }
    public static Value property_get_connection_status(Binding @as, object by) {
        return @as.MakeDynamic(((RemoteBroker)by).ConnectionStatus);
    }
    public static Value property_get_broker_id(Binding @as, object by) {
        return @as.MakeDynamic(((RemoteBroker)by).BrokerId);
    }
    public static Value property_get_broker(Binding @as, object by) {
        return @as.MakeDynamic(((RemoteBroker)by).Broker);
    }
    public static void subscribe(Binding @as, object by) {
        ((RemoteBroker)by).Changed += (Action<RemoteBroker>)(Delegate.CreateDelegate(typeof(Action<RemoteBroker>), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(object) }, null)));
    }
    /// <summary>
    /// Removal works even though a new delegate is built, because delegates with the same target
    /// and method compare equal, so -= finds the one added by subscribe. Two subscribes add two
    /// entries and one unsubscribe removes one, while -= with nothing matching leaves the event
    /// unchanged.
    /// </summary>
    public static void unsubscribe(Binding @as, object by) {
        ((RemoteBroker)by).Changed -= (Action<RemoteBroker>)(Delegate.CreateDelegate(typeof(Action<RemoteBroker>), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(object) }, null)));
    }
}

public static class TypeAdapter_Eldelin_Broker_Api_SourceControl {
    public static Value property_get_supports_standby(Binding @as, object by) {
        return @as.MakeDynamic(((SourceControl)by).SupportsStandby);
    }
    public static Value property_get_status(Binding @as, object by) {
        return @as.MakeDynamic(((SourceControl)by).Status);
    }
    public static Value property_get_display_name(Binding @as, object by) {
        return @as.MakeDynamic(((SourceControl)by).DisplayName);
    }
    /// <summary>
    /// The returned array has one entry, which is null if the lookup fails rather than causing an
    /// exception. The helper is static and takes the SourceControl plus an Action&lt;string&gt;, so
    /// a caller must supply the control itself as the first argument.
    /// </summary>
    public static System.Reflection.MethodBase[] method_convenience_switch() {
        return new System.Reflection.MethodBase[] { typeof(brooexposure_BROKERSourceControl).GetMethod("method_convenience_switch", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] { typeof(SourceControl), typeof(Action<string>) }, null) };
    }
    /// <summary>
    /// ToggleStandby here and Standby below are matched with an empty parameter list, so an
    /// overload that takes arguments would not be picked.
    /// </summary>
    public static System.Reflection.MethodBase[] method_toggle_standby() {
        return new System.Reflection.MethodBase[] { typeof(SourceControl).GetMethod("ToggleStandby", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null) };
    }
    public static System.Reflection.MethodBase[] method_standby() {
        return new System.Reflection.MethodBase[] { typeof(SourceControl).GetMethod("Standby", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null) };
    }
    /// <summary>
    /// Uses the same Handler1 wiring as RemoteBroker.subscribe, with the delegate typed
    /// Action&lt;SourceControl&gt; to match this event.
    /// </summary>
    public static void subscribe(Binding @as, object by) {
        ((SourceControl)by).Changed += (Action<SourceControl>)(Delegate.CreateDelegate(typeof(Action<SourceControl>), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(object) }, null)));
    }
    public static void unsubscribe(Binding @as, object by) {
        ((SourceControl)by).Changed -= (Action<SourceControl>)(Delegate.CreateDelegate(typeof(Action<SourceControl>), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(object) }, null)));
    }
}
