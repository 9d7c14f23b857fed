/*
 * Reads and writes the Type, Role and Performer properties of a Credit for a Binding. Each getter
 * casts the untyped target to Credit and wraps the property through MakeDynamic. Each setter first
 * coerces the incoming Value to the property's declared type. A target of any other type throws
 * InvalidCastException at the cast.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_Credit {
   public static Value property_get_type(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Broker.Api.Credit) target).Type);
   }

   public static Value property_get_role(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Broker.Api.Credit) target).Role);
   }

   public static Value property_get_performer(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Broker.Api.Credit) target).Performer);
   }

   /// <summary>
   /// The (CreditType)(object) cast unboxes the coerced result, so a null or differently typed
   /// result throws before Type is assigned. Below, a null coerced result passes the String and
   /// PerformerLite casts and is stored.
   /// </summary>
   public static void property_set_type(Binding binding, Object target, Value value) {
      ((Eldelin.Broker.Api.Credit) target).Type = (Eldelin.Broker.Api.CreditType)(object) binding.CoerceValue(value, typeof(Eldelin.Broker.Api.CreditType));
   }

   public static void property_set_role(Binding binding, Object target, Value value) {
      ((Eldelin.Broker.Api.Credit) target).Role = (String)(object) binding.CoerceValue(value, typeof(String));
   }

   public static void property_set_performer(Binding binding, Object target, Value value) {
      ((Eldelin.Broker.Api.Credit) target).Performer = (Eldelin.Broker.Api.PerformerLite)(object) binding.CoerceValue(value, typeof(Eldelin.Broker.Api.PerformerLite));
   }
}
