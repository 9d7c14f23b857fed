/*
 * Exposes MultiEditRefUnit<Image> to bindings through its property_is_valid, property_changed and
 * property_value members. Bindings can assign the value as an Image, and method_revert is
 * published as a parameterless instance method.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_MultiEditRefUnit_bt_1l_Eldelin_Broker_Api_Image_l {

  public static Value property_get_is_valid(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.MultiEditRefUnit<Eldelin.Broker.Api.Image>)by).property_is_valid);
  }

  public static Value property_get_changed(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.MultiEditRefUnit<Eldelin.Broker.Api.Image>)by).property_changed);
  }

  public static Value property_get_value(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.MultiEditRefUnit<Eldelin.Broker.Api.Image>)by).property_value);
  }

  /// <summary>
  /// Writes go to property_value, the same member property_get_value reads, after the incoming
  /// Value is coerced and cast to Image.
  /// </summary>
  public static void property_set_value(Binding @as, object by, Value @do) {
    ((global::Eldelin.Client.Models.MultiEditRefUnit<Eldelin.Broker.Api.Image>)by).property_value = (global::Eldelin.Broker.Api.Image)@as.CoerceValue(@do, typeof(global::Eldelin.Broker.Api.Image));
  }

  public static System.Reflection.MethodBase[] method_revert() {
    var result = new System.Reflection.MethodBase[1];
    // The lookup uses the member's own name, method_revert, with no parameters, on the closed
    // generic type for Image.
    result[0] = typeof(global::Eldelin.Client.Models.MultiEditRefUnit<Eldelin.Broker.Api.Image>).GetMethod("method_revert", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null);
    return result;
  }

}
