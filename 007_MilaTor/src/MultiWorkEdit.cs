/*
 * Exposes a MultiWorkEdit's composers, composition start and end dates, form, period and type to a
 * Binding as read-only values wrapped through MakeDynamic. It also supplies reflected handles for
 * its discard, save and load methods, each returned in a one-element MethodBase array without
 * being invoked.
 */
using System;
using System.Collections.Generic;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Client_Models_MultiWorkEdit {
   /// <summary>
   /// No setters exist, so these six properties cannot be assigned through this adapter. A target
   /// of another type throws InvalidCastException.
   /// </summary>
   public static Value property_get_composers(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiWorkEdit) target).property_composers);
   }

   public static Value property_get_composition_end_date(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiWorkEdit) target).property_composition_end_date);
   }

   public static Value property_get_composition_start_date(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiWorkEdit) target).property_composition_start_date);
   }

   public static Value property_get_form(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiWorkEdit) target).property_form);
   }

   public static Value property_get_period(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiWorkEdit) target).property_period);
   }

   public static Value property_get_type(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiWorkEdit) target).property_type);
   }

   /// <summary>
   /// The empty Type array limits the match to a parameterless instance method_discard, public or
   /// not.
   /// </summary>
   public static System.Reflection.MethodBase[] method_discard() {
      return new System.Reflection.MethodBase[] {
         typeof(Eldelin.Client.Models.MultiWorkEdit).GetMethod("method_discard",
            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
            null,
            new System.Type[] {},
            null
         )
      };
   }

   public static System.Reflection.MethodBase[] method_save() {
      return new System.Reflection.MethodBase[] {
         typeof(Eldelin.Client.Models.MultiWorkEdit).GetMethod("method_save",
            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
            null,
            new System.Type[] {},
            null
         )
      };
   }

   /// <summary>
   /// method_load is matched by an IList&lt;WorkBase&gt; then an Action&lt;String&gt;, in that
   /// order. A reordered or incompatible signature matches nothing, and GetMethod's null becomes
   /// the array's only element.
   /// </summary>
   public static System.Reflection.MethodBase[] method_load() {
      return new System.Reflection.MethodBase[] {
         typeof(Eldelin.Client.Models.MultiWorkEdit).GetMethod("method_load",
            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
            null,
            new System.Type[] {typeof(System.Collections.Generic.IList<Eldelin.Broker.Api.WorkBase>),typeof(System.Action<String>)},
            null
         )
      };
   }
}
