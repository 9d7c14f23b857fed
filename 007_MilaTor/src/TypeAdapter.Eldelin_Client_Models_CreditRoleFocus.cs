/*
 * Adapts CreditRoleFocus for the binding layer by mapping text_filter onto its TextFilter property
 * and performers onto property_performers, and by returning a reflection handle for method_clone.
 * Each call casts the untyped instance to CreditRoleFocus, so any other object type throws
 * InvalidCastException.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_CreditRoleFocus {
  public static Value property_get_text_filter(Binding target, object instance) {
    CreditRoleFocus self = (CreditRoleFocus) instance;
    return target.MakeDynamic(self.TextFilter);
  }
  public static Value property_get_performers(Binding target, object instance) {
    CreditRoleFocus self = (CreditRoleFocus) instance;
    return target.MakeDynamic(self.property_performers);
  }
  public static void property_set_text_filter(Binding target, object instance, Value value) {
    CreditRoleFocus self = (CreditRoleFocus) instance;
    self.TextFilter = (string) target.CoerceValue(value, typeof(string));
  }
  public static void property_set_performers(Binding target, object instance, Value value) {
    CreditRoleFocus self = (CreditRoleFocus) instance;
    // The coerced result must be castable to IList<PerformerLite>. Because that is a reference
    // conversion, the stored list is the same object CoerceValue returned.
    self.property_performers = (IList<PerformerLite>) target.CoerceValue(value, typeof(IList<PerformerLite>));
  }
  public static MethodBase[] method_clone() {
    MethodBase[] ms = new MethodBase[1];
    ms[0] = typeof(CreditRoleFocus).GetMethod("method_clone", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null);
    return ms;
  }
}
