/*
 * Lets a Zendazo.Runtime.Binding read, call and observe an Eldelin.Broker.Api.AudezePresetsItem
 * through static entry points that take the binding as @as and the item as an untyped object by.
 * The seven getters cast by and hand the read value to @as.MakeDynamic. The three method_set_
 * members return reflected static targets on brooexposure_BROKERAudezePresetsItem. subscribe and
 * unsubscribe attach and detach the binding's Handler1 on the item's Changed event.
 */
using Zendazo.Runtime;
using System;
using System.Reflection;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;
using System.Runtime.CompilerServices;

public static class TypeAdapter_Eldelin_Broker_Api_AudezePresetsItem {
  /// <summary>
  /// Each getter casts by before reading, so an object of another type throws InvalidCastException,
  /// and a null by throws when the property is read.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_supports_preset(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AudezePresetsItem)by).SupportsPreset);
  }
  public static Zendazo.Runtime.Value property_get_supports_mix(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AudezePresetsItem)by).SupportsMix);
  }
  public static Zendazo.Runtime.Value property_get_supports_filter_type(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AudezePresetsItem)by).SupportsFilterType);
  }
  public static Zendazo.Runtime.Value property_get_supported_presets(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AudezePresetsItem)by).SupportedPresets);
  }
  public static Zendazo.Runtime.Value property_get_preset(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AudezePresetsItem)by).Preset);
  }
  public static Zendazo.Runtime.Value property_get_mix(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AudezePresetsItem)by).Mix);
  }
  public static Zendazo.Runtime.Value property_get_filter_type(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AudezePresetsItem)by).FilterType);
  }
  /// <summary>
  /// Searches public and non-public static methods by name and by the parameter types item, string
  /// and Action&lt;string&gt;; the item comes first because the static target receives it
  /// explicitly. If nothing matches, GetMethod returns null and that null becomes the array's only
  /// element. The lookup repeats on every call, since nothing here caches it.
  /// </summary>
  public static MethodBase[] method_set_filter_type() {
    MethodBase[] @as = new MethodBase[1];
    @as[0] = (MethodBase)typeof(Eldelin.Client.Models.brooexposure_BROKERAudezePresetsItem).GetMethod("method_set_filter_type", BindingFlags.Public | BindingFlags.Static | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.AudezePresetsItem),typeof(string),typeof(Action<System.String>)}, null);
    return @as;
  }
  public static MethodBase[] method_set_mix() {
    MethodBase[] @as = new MethodBase[1];
    @as[0] = (MethodBase)typeof(Eldelin.Client.Models.brooexposure_BROKERAudezePresetsItem).GetMethod("method_set_mix", BindingFlags.Public | BindingFlags.Static | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.AudezePresetsItem),typeof(double),typeof(Action<System.String>)}, null);
    return @as;
  }
  public static MethodBase[] method_set_preset() {
    MethodBase[] @as = new MethodBase[1];
    @as[0] = (MethodBase)typeof(Eldelin.Client.Models.brooexposure_BROKERAudezePresetsItem).GetMethod("method_set_preset", BindingFlags.Public | BindingFlags.Static | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.AudezePresetsItem),typeof(Eldelin.Broker.Api.AudezePreset),typeof(Action<System.String>)}, null);
    return @as;
  }
  public static void subscribe(Zendazo.Runtime.Binding @as, object by) {
    ((Eldelin.Broker.Api.AudezePresetsItem)by).Changed += (Action<Eldelin.Broker.Api.AudezePresetsItem>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.AudezePresetsItem>),@as,typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(object)}, null));
  }
  /// <summary>
  /// A new delegate with the same target and MethodInfo compares equal to the one subscribe added,
  /// so -= removes it; after two subscribes, one unsubscribe leaves one handler attached.
  /// </summary>
  public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) {
    ((Eldelin.Broker.Api.AudezePresetsItem)by).Changed -= (Action<Eldelin.Broker.Api.AudezePresetsItem>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.AudezePresetsItem>),@as,typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(object)}, null));
  }
}
