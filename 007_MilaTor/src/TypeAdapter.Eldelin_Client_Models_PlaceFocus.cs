/*
 * Maps PlaceFocus's TextFilter property to text_filter, wrapping reads through target.MakeDynamic
 * and coercing writes to string. method_clone returns a one-element array holding the
 * parameterless method_clone found by reflection.
 */
using System;
using System.Reflection;

using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_PlaceFocus {
  public static Value property_get_text_filter(Binding target, object instance) {
    PlaceFocus self = (PlaceFocus) instance;
    return target.MakeDynamic(self.TextFilter);
  }
  public static void property_set_text_filter(Binding target, object instance, Value value) {
    PlaceFocus self = (PlaceFocus) instance;
    self.TextFilter = (string) target.CoerceValue(value, typeof(string));
  }
  public static MethodBase[] method_clone() {
    MethodBase[] ms = new MethodBase[1];
    ms[0] = typeof(PlaceFocus).GetMethod("method_clone", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null);
    return ms;
  }
}
