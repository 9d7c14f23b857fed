/*
 * Lets a Zendazo.Runtime.Binding read, call and observe an Eldelin.Broker.Api.DspConfig through
 * static entry points that take the binding as @as and the config as an untyped object by. Nine
 * getters cast by and pass each property value to @as.MakeDynamic. Eight method_ members each look
 * up one static target on brooexposure_DspConfig by reflection and return it in a one-element
 * MethodBase array. subscribe and unsubscribe pair the binding's Handler1 with the config's
 * Changed event.
 */
using Zendazo.Runtime;
using System;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;
using System.Runtime.CompilerServices;

public static class TypeAdapter_Eldelin_Broker_Api_DspConfig {
  /// <summary>
  /// The cast fails with InvalidCastException for any object that is not a DspConfig, and a null by
  /// throws once the property is read; the other getters behave the same way.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_parametric_equalizer_presets(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DspConfig)by).ParametricEqualizerPresets);
  }
  public static Zendazo.Runtime.Value property_get_items(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DspConfig)by).Items);
  }
  public static Zendazo.Runtime.Value property_get_is_enabled(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DspConfig)by).IsEnabled);
  }
  public static Zendazo.Runtime.Value property_get_is_apply_pending(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DspConfig)by).IsApplyPending);
  }
  public static Zendazo.Runtime.Value property_get_dsp_presets(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DspConfig)by).DspPresets);
  }
  public static Zendazo.Runtime.Value property_get_before_items(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DspConfig)by).BeforeItems);
  }
  public static Zendazo.Runtime.Value property_get_auto_apply(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DspConfig)by).AutoApply);
  }
  public static Zendazo.Runtime.Value property_get_after_items(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DspConfig)by).AfterItems);
  }
  public static Zendazo.Runtime.Value property_get_add_item_types(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DspConfig)by).AddItemTypes);
  }
  /// <summary>
  /// Only DspConfig is listed as a parameter type, so the lookup finds only a one-argument static
  /// method; reset_to_default below follows the same pattern. A miss leaves null in the single
  /// slot.
  /// </summary>
  public static MethodBase[] method_apply() {
    MethodBase[] @as = new MethodBase[1];
    @as[0] = (MethodBase)typeof(Eldelin.Client.Models.brooexposure_DspConfig).GetMethod("method_apply", BindingFlags.Public | BindingFlags.Static | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.DspConfig)}, null);
    return @as;
  }
  public static MethodBase[] method_reset_to_default() {
    MethodBase[] @as = new MethodBase[1];
    @as[0] = (MethodBase)typeof(Eldelin.Client.Models.brooexposure_DspConfig).GetMethod("method_reset_to_default", BindingFlags.Public | BindingFlags.Static | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.DspConfig)}, null);
    return @as;
  }
  /// <summary>
  /// The flags cover public and non-public static methods only. The target takes the config first,
  /// then the bool, then an Action&lt;string&gt;, and GetMethod chooses among overloads using these
  /// types.
  /// </summary>
  public static MethodBase[] method_set_enabled() {
    MethodBase[] @as = new MethodBase[1];
    @as[0] = (MethodBase)typeof(Eldelin.Client.Models.brooexposure_DspConfig).GetMethod("method_set_enabled", BindingFlags.Public | BindingFlags.Static | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.DspConfig),typeof(bool),typeof(Action<System.String>)}, null);
    return @as;
  }
  /// <summary>
  /// Unlike the setters, the third listed parameter type is Action&lt;DspConfigItem&gt;, so a
  /// target whose callback takes a string would not match this lookup.
  /// </summary>
  public static MethodBase[] method_add_item() {
    MethodBase[] @as = new MethodBase[1];
    @as[0] = (MethodBase)typeof(Eldelin.Client.Models.brooexposure_DspConfig).GetMethod("method_add_item", BindingFlags.Public | BindingFlags.Static | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.DspConfig),typeof(string),typeof(Action<Eldelin.Broker.Api.DspConfigItem>)}, null);
    return @as;
  }
  /// <summary>
  /// The items are described as IList&lt;DspConfigItem&gt;. The reorder lookup below uses the same
  /// three parameter types, so the two targets differ only by name.
  /// </summary>
  public static MethodBase[] method_remove_items() {
    MethodBase[] @as = new MethodBase[1];
    @as[0] = (MethodBase)typeof(Eldelin.Client.Models.brooexposure_DspConfig).GetMethod("method_remove_items", BindingFlags.Public | BindingFlags.Static | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.DspConfig),typeof(IList<Eldelin.Broker.Api.DspConfigItem>),typeof(Action<System.String>)}, null);
    return @as;
  }
  public static MethodBase[] method_reorder_items() {
    MethodBase[] @as = new MethodBase[1];
    @as[0] = (MethodBase)typeof(Eldelin.Client.Models.brooexposure_DspConfig).GetMethod("method_reorder_items", BindingFlags.Public | BindingFlags.Static | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.DspConfig),typeof(IList<Eldelin.Broker.Api.DspConfigItem>),typeof(Action<System.String>)}, null);
    return @as;
  }
  public static MethodBase[] method_set_auto_apply() {
    MethodBase[] @as = new MethodBase[1];
    @as[0] = (MethodBase)typeof(Eldelin.Client.Models.brooexposure_DspConfig).GetMethod("method_set_auto_apply", BindingFlags.Public | BindingFlags.Static | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.DspConfig),typeof(bool),typeof(Action<System.String>)}, null);
    return @as;
  }
  /// <summary>
  /// Neither a callback nor any other extra argument is listed: the target takes only the config
  /// and the DspPreset to load.
  /// </summary>
  public static MethodBase[] method_load_preset() {
    MethodBase[] @as = new MethodBase[1];
    @as[0] = (MethodBase)typeof(Eldelin.Client.Models.brooexposure_DspConfig).GetMethod("method_load_preset", BindingFlags.Public | BindingFlags.Static | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.DspConfig),typeof(Eldelin.Broker.Api.DspPreset)}, null);
    return @as;
  }
  public static void subscribe(Zendazo.Runtime.Binding @as, object by) {
    ((Eldelin.Broker.Api.DspConfig)by).Changed += (Action<Eldelin.Broker.Api.DspConfig>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.DspConfig>),@as,typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(object)}, null));
  }
  public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) {
    ((Eldelin.Broker.Api.DspConfig)by).Changed -= (Action<Eldelin.Broker.Api.DspConfig>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.DspConfig>),@as,typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(object)}, null));
  }
}
