/*
 * Lets a Zendazo.Runtime.Binding read, call and observe an Eldelin.Broker.Api.DspConfigItem
 * through static entry points that take the binding as @as and the item as an untyped object by.
 * The twelve getters cast by and pass the property value to @as.MakeDynamic. method_set_enabled
 * returns the reflected static target on brooexposure_BROKERDspConfigItem in a one-element array.
 * subscribe and unsubscribe pair the binding's Handler1 with the item's Changed event.
 */
using Zendazo.Runtime;
using System;
using System.Reflection;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;
using System.Runtime.CompilerServices;

public static class TypeAdapter_Eldelin_Broker_Api_DspConfigItem {
  /// <summary>
  /// Like every getter here, this one throws InvalidCastException when by is not a DspConfigItem,
  /// and throws when by is null and the property is read.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_supports_set_enabled(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DspConfigItem)by).SupportsSetEnabled);
  }
  public static Zendazo.Runtime.Value property_get_supports_remove(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DspConfigItem)by).SupportsRemove);
  }
  public static Zendazo.Runtime.Value property_get_speaker_setup(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DspConfigItem)by).SpeakerSetup);
  }
  public static Zendazo.Runtime.Value property_get_sample_rate_conversion(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DspConfigItem)by).SampleRateConversion);
  }
  public static Zendazo.Runtime.Value property_get_peq(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DspConfigItem)by).PEQ);
  }
  public static Zendazo.Runtime.Value property_get_parametric_equalizer(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DspConfigItem)by).ParametricEqualizer);
  }
  public static Zendazo.Runtime.Value property_get_is_enabled(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DspConfigItem)by).IsEnabled);
  }
  public static Zendazo.Runtime.Value property_get_headroom_adjustment(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DspConfigItem)by).HeadroomAdjustment);
  }
  public static Zendazo.Runtime.Value property_get_convolution(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DspConfigItem)by).Convolution);
  }
  public static Zendazo.Runtime.Value property_get_bs2b(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DspConfigItem)by).BS2B);
  }
  public static Zendazo.Runtime.Value property_get_audeze_spatializer(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DspConfigItem)by).AudezeSpatializer);
  }
  public static Zendazo.Runtime.Value property_get_audeze_presets(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DspConfigItem)by).AudezePresets);
  }
  /// <summary>
  /// Searches public and non-public static methods for the parameter types item, bool and
  /// Action&lt;string&gt;. If GetMethod finds nothing it returns null, and that null is stored as
  /// the only element. The lookup runs again on each call.
  /// </summary>
  public static MethodBase[] method_set_enabled() {
    MethodBase[] @as = new MethodBase[1];
    @as[0] = (MethodBase)typeof(Eldelin.Client.Models.brooexposure_BROKERDspConfigItem).GetMethod("method_set_enabled", BindingFlags.Public | BindingFlags.Static | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.DspConfigItem),typeof(bool),typeof(Action<System.String>)}, null);
    return @as;
  }
  public static void subscribe(Zendazo.Runtime.Binding @as, object by) {
    ((Eldelin.Broker.Api.DspConfigItem)by).Changed += (Action<Eldelin.Broker.Api.DspConfigItem>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.DspConfigItem>),@as,typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(object)}, null));
  }
  /// <summary>
  /// The rebuilt delegate has the same target and method as the one added in subscribe, so they
  /// compare equal and -= detaches it; unsubscribing without a prior subscribe leaves Changed
  /// unchanged.
  /// </summary>
  public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) {
    ((Eldelin.Broker.Api.DspConfigItem)by).Changed -= (Action<Eldelin.Broker.Api.DspConfigItem>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.DspConfigItem>),@as,typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(object)}, null));
  }
}
