/*
 * Gives a Zendazo.Runtime.Binding the Presets value of an Eldelin.Broker.Api.DspPresets and three
 * reflected static targets on brooexposer_BROKERDspPresets, each returned in a one-element
 * MethodBase array. There is no Changed subscription here.
 */
using Zendazo.Runtime;
using System;
using System.Reflection;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;
using System.Runtime.CompilerServices;

public static class TypeAdapter_Eldelin_Broker_Api_DspPresets {
  public static Zendazo.Runtime.Value property_get_presets(Zendazo.Runtime.Binding @as, object by) {
    return @as.MakeDynamic(((Eldelin.Broker.Api.DspPresets)by).Presets);
  }
  /// <summary>
  /// Save is looked up with the collection, a DspConfig and a string. The method takes the config
  /// itself, not a DspPreset.
  /// </summary>
  public static MethodBase[] method_save() {
    MethodBase[] @as = new MethodBase[1];
    @as[0] = (MethodBase)typeof(Eldelin.Client.Models.brooexposer_BROKERDspPresets).GetMethod("method_save", BindingFlags.Public | BindingFlags.Static | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.DspPresets),typeof(Eldelin.Broker.Api.DspConfig),typeof(string)}, null);
    return @as;
  }
  public static MethodBase[] method_rename() {
    MethodBase[] @as = new MethodBase[1];
    @as[0] = (MethodBase)typeof(Eldelin.Client.Models.brooexposer_BROKERDspPresets).GetMethod("method_rename", BindingFlags.Public | BindingFlags.Static | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.DspPresets),typeof(Eldelin.Broker.Api.DspPreset),typeof(string)}, null);
    return @as;
  }
  /// <summary>
  /// Delete lists only the collection and the DspPreset, with no string, unlike save and rename. A
  /// failed lookup stores null in the array.
  /// </summary>
  public static MethodBase[] method_delete() {
    MethodBase[] @as = new MethodBase[1];
    @as[0] = (MethodBase)typeof(Eldelin.Client.Models.brooexposer_BROKERDspPresets).GetMethod("method_delete", BindingFlags.Public | BindingFlags.Static | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.DspPresets),typeof(Eldelin.Broker.Api.DspPreset)}, null);
    return @as;
  }
}
