/*
 * Binds TagFocus to the binding layer with readable and writable order, profile_id, include_global
 * and text_filter, plus reflection handles for method_save_for_bookmark and method_clone. Getters
 * pass the member to target.MakeDynamic. Setters coerce the Value to the member's declared type
 * and cast the result before storing it.
 */
using System;
using System.Reflection;

using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_TagFocus {
  public static Value property_get_order(Binding target, object instance) {
    TagFocus self = (TagFocus) instance;
    return target.MakeDynamic(self.property_order);
  }
  public static Value property_get_profile_id(Binding target, object instance) {
    TagFocus self = (TagFocus) instance;
    return target.MakeDynamic(self.property_profile_id);
  }
  public static Value property_get_include_global(Binding target, object instance) {
    TagFocus self = (TagFocus) instance;
    return target.MakeDynamic(self.property_include_global);
  }
  public static Value property_get_text_filter(Binding target, object instance) {
    TagFocus self = (TagFocus) instance;
    return target.MakeDynamic(self.property_text_filter);
  }
  public static void property_set_order(Binding target, object instance, Value value) {
    TagFocus self = (TagFocus) instance;
    self.property_order = (TagOrdering) target.CoerceValue(value, typeof(TagOrdering));
  }
  public static void property_set_profile_id(Binding target, object instance, Value value) {
    TagFocus self = (TagFocus) instance;
    // Profile_id is a nullable Sooid, so a null result from CoerceValue casts without error and
    // clears the stored id.
    self.property_profile_id = (Sooid?) target.CoerceValue(value, typeof(Sooid?));
  }
  public static void property_set_include_global(Binding target, object instance, Value value) {
    TagFocus self = (TagFocus) instance;
    // Casting to bool unboxes the coerced result, so a null from CoerceValue throws
    // NullReferenceException here instead of defaulting to false.
    self.property_include_global = (bool) target.CoerceValue(value, typeof(bool));
  }
  public static void property_set_text_filter(Binding target, object instance, Value value) {
    TagFocus self = (TagFocus) instance;
    self.property_text_filter = (string) target.CoerceValue(value, typeof(string));
  }
  public static MethodBase[] method_save_for_bookmark() {
    MethodBase[] ms = new MethodBase[1];
    // This uses the same Action<BrooMap> signature as the channel and history adapters'
    // save_for_bookmark lookups.
    ms[0] = typeof(TagFocus).GetMethod("method_save_for_bookmark", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Action<BrooMap>) }, null);
    return ms;
  }
  public static MethodBase[] method_clone() {
    MethodBase[] ms = new MethodBase[1];
    ms[0] = typeof(TagFocus).GetMethod("method_clone", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null);
    return ms;
  }
}
