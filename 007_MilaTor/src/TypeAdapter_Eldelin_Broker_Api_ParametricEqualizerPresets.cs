/*
 * Gives a Zendazo.Runtime.Binding the Presets value of an
 * Eldelin.Broker.Api.ParametricEqualizerPresets and three static targets found by reflection on
 * brooexposer_BROKERParametricEqualizerPresets. It follows the DspPresets adapter with equalizer
 * types in place of the DSP ones, and it has no event subscription.
 */
using Zendazo.Runtime;
using System;
using System.Reflection;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;
using System.Runtime.CompilerServices;

public static class TypeAdapter_Eldelin_Broker_Api_ParametricEqualizerPresets {
  public static Zendazo.Runtime.Value property_get_presets(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.ParametricEqualizerPresets)by).Presets);
  }
  /// <summary>
  /// The listed types are the preset collection, a ParametricEqualizerConfig and a string. The
  /// method therefore takes a config rather than an existing preset, and it searches public and
  /// non-public static methods.
  /// </summary>
  public static MethodBase[] method_save() {
    MethodBase[] @as = new MethodBase[1];
    @as[0] = (MethodBase)typeof(Eldelin.Client.Models.brooexposer_BROKERParametricEqualizerPresets).GetMethod("method_save", BindingFlags.Public | BindingFlags.Static | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.ParametricEqualizerPresets),typeof(Eldelin.Broker.Api.ParametricEqualizerConfig),typeof(string)}, null);
    return @as;
  }
  public static MethodBase[] method_rename() {
    MethodBase[] @as = new MethodBase[1];
    @as[0] = (MethodBase)typeof(Eldelin.Client.Models.brooexposer_BROKERParametricEqualizerPresets).GetMethod("method_rename", BindingFlags.Public | BindingFlags.Static | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.ParametricEqualizerPresets),typeof(Eldelin.Broker.Api.ParametricEqualizerPreset),typeof(string)}, null);
    return @as;
  }
  /// <summary>
  /// Only the collection and the ParametricEqualizerPreset are listed. If no static method fits,
  /// GetMethod returns null and the single slot holds null.
  /// </summary>
  public static MethodBase[] method_delete() {
    MethodBase[] @as = new MethodBase[1];
    @as[0] = (MethodBase)typeof(Eldelin.Client.Models.brooexposer_BROKERParametricEqualizerPresets).GetMethod("method_delete", BindingFlags.Public | BindingFlags.Static | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.ParametricEqualizerPresets),typeof(Eldelin.Broker.Api.ParametricEqualizerPreset)}, null);
    return @as;
  }
}
