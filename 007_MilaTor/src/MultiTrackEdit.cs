/*
 * Exposes ten properties of a MultiTrackEdit to a Binding as read-only values: media number, the
 * live, pick, explicit and hidden flags, import date, credits, and performance start date, end
 * date and location. It also supplies reflected handles for its discard, save and load methods.
 * Getters cast the untyped target and wrap the property through MakeDynamic. The method_*
 * functions return one-element MethodBase arrays and invoke nothing.
 */
using System;
using System.Collections.Generic;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Client_Models_MultiTrackEdit {
   /// <summary>
   /// Only getters exist, so a Binding cannot assign any of these properties through this adapter.
   /// A target of another type throws InvalidCastException.
   /// </summary>
   public static Value property_get_performance_location(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiTrackEdit) target).property_performance_location);
   }

   public static Value property_get_performance_end_date(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiTrackEdit) target).property_performance_end_date);
   }

   public static Value property_get_performance_start_date(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiTrackEdit) target).property_performance_start_date);
   }

   public static Value property_get_credits(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiTrackEdit) target).property_credits);
   }

   public static Value property_get_import_date(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiTrackEdit) target).property_import_date);
   }

   public static Value property_get_is_hidden(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiTrackEdit) target).property_is_hidden);
   }

   public static Value property_get_is_explicit(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiTrackEdit) target).property_is_explicit);
   }

   public static Value property_get_is_pick(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiTrackEdit) target).property_is_pick);
   }

   public static Value property_get_is_live(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiTrackEdit) target).property_is_live);
   }

   public static Value property_get_media_number(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiTrackEdit) target).property_media_number);
   }

   /// <summary>
   /// method_discard and method_save are both looked up by an empty Type array, so only their
   /// parameterless instance overloads match.
   /// </summary>
   public static System.Reflection.MethodBase[] method_discard() {
      return new System.Reflection.MethodBase[] {
         typeof(Eldelin.Client.Models.MultiTrackEdit).GetMethod("method_discard",
            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
            null,
            new System.Type[] {},
            null
         )
      };
   }

   public static System.Reflection.MethodBase[] method_save() {
      return new System.Reflection.MethodBase[] {
         typeof(Eldelin.Client.Models.MultiTrackEdit).GetMethod("method_save",
            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
            null,
            new System.Type[] {},
            null
         )
      };
   }

   /// <summary>
   /// method_load is matched by an IList&lt;TrackBase&gt; followed by an Action&lt;String&gt;, in
   /// that order. An overload whose first parameter is a concrete List&lt;TrackBase&gt; would not
   /// accept the IList type and would not be found, leaving a null element.
   /// </summary>
   public static System.Reflection.MethodBase[] method_load() {
      return new System.Reflection.MethodBase[] {
         typeof(Eldelin.Client.Models.MultiTrackEdit).GetMethod("method_load",
            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
            null,
            new System.Type[] {typeof(System.Collections.Generic.IList<Eldelin.Broker.Api.TrackBase>),typeof(System.Action<String>)},
            null
         )
      };
   }
}
