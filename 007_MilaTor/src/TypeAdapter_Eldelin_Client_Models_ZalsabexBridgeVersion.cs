/*
 * Lets bindings read and write a ZalsabexBridgeVersion's machine value, display value and branch.
 * The setters coerce the incoming Value to int or string before assigning.
 */
using Zendazo.Runtime;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_ZalsabexBridgeVersion {

  public static Value property_get_machine_value(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.ZalsabexBridgeVersion)by).MachineValue);
  }

  public static Value property_get_display_value(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.ZalsabexBridgeVersion)by).DisplayValue);
  }

  public static Value property_get_branch(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.ZalsabexBridgeVersion)by).Branch);
  }

  /// <summary>
  /// MachineValue unboxes the coerced result as int. A coercion that yields null throws
  /// NullReferenceException, and one that yields another type throws InvalidCastException; either
  /// way the property is left unchanged.
  /// </summary>
  public static void property_set_machine_value(Binding @as, object by, Value @do) {
    ((global::Eldelin.Client.Models.ZalsabexBridgeVersion)by).MachineValue = (int)@as.CoerceValue(@do, typeof(int));
  }

  /// <summary>
  /// The string setters use a reference cast, so a null coercion result is assigned as null.
  /// </summary>
  public static void property_set_display_value(Binding @as, object by, Value @do) {
    ((global::Eldelin.Client.Models.ZalsabexBridgeVersion)by).DisplayValue = (string)@as.CoerceValue(@do, typeof(string));
  }

  public static void property_set_branch(Binding @as, object by, Value @do) {
    ((global::Eldelin.Client.Models.ZalsabexBridgeVersion)by).Branch = (string)@as.CoerceValue(@do, typeof(string));
  }

}
