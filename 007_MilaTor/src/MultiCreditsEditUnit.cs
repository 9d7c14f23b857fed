/*
 * Gives a Binding read access to a MultiCreditsEditUnit's validity, change flag, existing entries
 * and pending additions and deletions, and hands out reflected handles to its editing methods.
 * Getters cast the untyped target and wrap the property via MakeDynamic. No setters exist, so all
 * five properties are read-only through this adapter. Each method_* function calls nothing on an
 * instance: it looks up the same-named instance method by parameter types and returns it as a
 * one-element MethodBase array.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Client_Models_MultiCreditsEditUnit {
   /// <summary>
   /// A target that is not a MultiCreditsEditUnit makes the cast throw InvalidCastException before
   /// MakeDynamic runs.
   /// </summary>
   public static Value property_get_is_valid(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiCreditsEditUnit) target).property_is_valid);
   }

   public static Value property_get_changed(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiCreditsEditUnit) target).property_changed);
   }

   public static Value property_get_existing(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiCreditsEditUnit) target).property_existing);
   }

   public static Value property_get_value_dels(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiCreditsEditUnit) target).property_value_dels);
   }

   public static Value property_get_value_adds(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiCreditsEditUnit) target).property_value_adds);
   }

   /// <summary>
   /// With a null binder and null modifiers, GetMethod picks the overload by the listed parameter
   /// types, here a single String. The flags admit public and non-public instance methods but not
   /// static ones. When nothing matches, GetMethod returns null, leaving the array's only element
   /// null.
   /// </summary>
   public static System.Reflection.MethodBase[] method_create_fake() {
      return new System.Reflection.MethodBase[] {
         typeof(Eldelin.Client.Models.MultiCreditsEditUnit).GetMethod("method_create_fake",
            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
            null,
            new System.Type[] {typeof(String)},
            null
         )
      };
   }

   /// <summary>
   /// The empty Type array selects the parameterless overload of method_revert.
   /// </summary>
   public static System.Reflection.MethodBase[] method_revert() {
      return new System.Reflection.MethodBase[] {
         typeof(Eldelin.Client.Models.MultiCreditsEditUnit).GetMethod("method_revert",
            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
            null,
            new System.Type[] {},
            null
         )
      };
   }

   /// <summary>
   /// method_remove_value_dels, method_remove_value_adds and method_add_value_dels are each looked
   /// up with a single Credit parameter. method_add_value_adds below is looked up by separate parts
   /// instead.
   /// </summary>
   public static System.Reflection.MethodBase[] method_remove_value_dels() {
      return new System.Reflection.MethodBase[] {
         typeof(Eldelin.Client.Models.MultiCreditsEditUnit).GetMethod("method_remove_value_dels",
            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
            null,
            new System.Type[] {typeof(Eldelin.Broker.Api.Credit)},
            null
         )
      };
   }

   public static System.Reflection.MethodBase[] method_remove_value_adds() {
      return new System.Reflection.MethodBase[] {
         typeof(Eldelin.Client.Models.MultiCreditsEditUnit).GetMethod("method_remove_value_adds",
            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
            null,
            new System.Type[] {typeof(Eldelin.Broker.Api.Credit)},
            null
         )
      };
   }

   public static System.Reflection.MethodBase[] method_add_value_dels() {
      return new System.Reflection.MethodBase[] {
         typeof(Eldelin.Client.Models.MultiCreditsEditUnit).GetMethod("method_add_value_dels",
            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
            null,
            new System.Type[] {typeof(Eldelin.Broker.Api.Credit)},
            null
         )
      };
   }

   /// <summary>
   /// The three types must stay in this order: PerformerLite, String, CreditType. These are the
   /// same types as Credit's Performer, Role and Type properties. Reordering them matches no method
   /// and yields a null element.
   /// </summary>
   public static System.Reflection.MethodBase[] method_add_value_adds() {
      return new System.Reflection.MethodBase[] {
         typeof(Eldelin.Client.Models.MultiCreditsEditUnit).GetMethod("method_add_value_adds",
            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
            null,
            new System.Type[] {typeof(Eldelin.Broker.Api.PerformerLite), typeof(System.String), typeof(Eldelin.Broker.Api.CreditType)},
            null
         )
      };
   }
}
