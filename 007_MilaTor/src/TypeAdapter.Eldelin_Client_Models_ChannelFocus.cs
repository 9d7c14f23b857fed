/*
 * Bridges ChannelFocus to the Binding and Value types imported here. Getter functions read one
 * member and hand it to target.MakeDynamic. Setter functions run the incoming Value through
 * target.CoerceValue for the member's type and store the cast result. The method_ functions return
 * reflection handles for the clone and bookmark-save methods. Every function is static and keeps
 * no state, and the instance arrives as object and is cast to ChannelFocus on each call.
 */
using System;
using System.Reflection;

using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_ChannelFocus {
  public static Value property_get_direction(Binding target, object instance) {
    ChannelFocus self = (ChannelFocus) instance;
    return target.MakeDynamic(self.property_direction);
  }
  public static Value property_get_order(Binding target, object instance) {
    ChannelFocus self = (ChannelFocus) instance;
    return target.MakeDynamic(self.property_order);
  }
  public static Value property_get_text_filter(Binding target, object instance) {
    ChannelFocus self = (ChannelFocus) instance;
    return target.MakeDynamic(self.property_text_filter);
  }
  public static void property_set_direction(Binding target, object instance, Value value) {
    ChannelFocus self = (ChannelFocus) instance;
    self.property_direction = (OrderingDirection) target.CoerceValue(value, typeof(OrderingDirection));
  }
  public static void property_set_order(Binding target, object instance, Value value) {
    ChannelFocus self = (ChannelFocus) instance;
    self.property_order = (ChannelOrdering) target.CoerceValue(value, typeof(ChannelOrdering));
  }
  public static void property_set_text_filter(Binding target, object instance, Value value) {
    ChannelFocus self = (ChannelFocus) instance;
    self.property_text_filter = (string) target.CoerceValue(value, typeof(string));
  }
  public static MethodBase[] method_clone() {
    MethodBase[] ms = new MethodBase[1];
    // The empty Type array limits the lookup to the parameterless overload. If nothing matches,
    // GetMethod yields null, which becomes the array's single element.
    ms[0] = typeof(ChannelFocus).GetMethod("method_clone", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null);
    return ms;
  }
  public static MethodBase[] method_save_for_bookmark() {
    MethodBase[] ms = new MethodBase[1];
    ms[0] = typeof(ChannelFocus).GetMethod("method_save_for_bookmark", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Action<BrooMap>) }, null);
    return ms;
  }
}
