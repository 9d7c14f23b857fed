/*
 * Lets a Binding read a MultiImportDateTimeEditUnit's change and validity flags and whether file
 * modification and creation datetimes are present. It can also read and write the two flags that
 * choose whether to use them. Only the two use_ flags have setters; the has_ flags and the status
 * flags are read-only here. No method handles are supplied for this type.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Client_Models_MultiImportDateTimeEditUnit {
   /// <summary>
   /// A target of any other type fails the cast with InvalidCastException before MakeDynamic runs.
   /// </summary>
   public static Value property_get_changed(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiImportDateTimeEditUnit) target).property_changed);
   }

   public static Value property_get_is_valid(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiImportDateTimeEditUnit) target).property_is_valid);
   }

   public static Value property_get_use_file_modification_datetime(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiImportDateTimeEditUnit) target).property_use_file_modification_datetime);
   }

   public static Value property_get_use_file_creation_datetime(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiImportDateTimeEditUnit) target).property_use_file_creation_datetime);
   }

   /// <summary>
   /// has_file_modification_datetime and has_file_creation_datetime have no setters in this
   /// adapter, so a Binding can read them but not change them.
   /// </summary>
   public static Value property_get_has_file_modification_datetime(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiImportDateTimeEditUnit) target).property_has_file_modification_datetime);
   }

   public static Value property_get_has_file_creation_datetime(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiImportDateTimeEditUnit) target).property_has_file_creation_datetime);
   }

   /// <summary>
   /// Both use_ setters unbox the coerced result to Boolean, so a null or non-Boolean result throws
   /// instead of changing the flag. Each setter writes only its own flag.
   /// </summary>
   public static void property_set_use_file_modification_datetime(Binding binding, Object target, Value value) {
      ((Eldelin.Client.Models.MultiImportDateTimeEditUnit) target).property_use_file_modification_datetime = (Boolean)(object) binding.CoerceValue(value, typeof(Boolean));
   }

   public static void property_set_use_file_creation_datetime(Binding binding, Object target, Value value) {
      ((Eldelin.Client.Models.MultiImportDateTimeEditUnit) target).property_use_file_creation_datetime = (Boolean)(object) binding.CoerceValue(value, typeof(Boolean));
   }
}
