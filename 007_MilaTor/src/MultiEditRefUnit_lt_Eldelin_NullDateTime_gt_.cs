/*
 * Adapts the closed generic MultiEditRefUnit<NullDateTime> for a Binding. Its validity and change
 * flag are read-only, its value can be read and written, and its parameterless method_revert is
 * supplied as a reflected MethodBase. Getters cast the untyped target and wrap the property
 * through MakeDynamic.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Client_Models_MultiEditRefUnit_bt_1l_Eldelin_NullDateTime_l {
   public static Value property_get_is_valid(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiEditRefUnit<Eldelin.NullDateTime>) target).property_is_valid);
   }

   public static Value property_get_changed(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiEditRefUnit<Eldelin.NullDateTime>) target).property_changed);
   }

   public static Value property_get_value(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiEditRefUnit<Eldelin.NullDateTime>) target).property_value);
   }

   /// <summary>
   /// The coerced object is cast to NullDateTime. A result of another type throws
   /// InvalidCastException, and property_value is left unchanged.
   /// </summary>
   public static void property_set_value(Binding binding, Object target, Value value) {
      ((Eldelin.Client.Models.MultiEditRefUnit<Eldelin.NullDateTime>) target).property_value = (Eldelin.NullDateTime)(object) binding.CoerceValue(value, typeof(Eldelin.NullDateTime));
   }

   /// <summary>
   /// Looking the method up on the constructed type returns the one bound to NullDateTime, not the
   /// open generic definition. The empty Type array selects the parameterless overload, and a miss
   /// gives a null element.
   /// </summary>
   public static System.Reflection.MethodBase[] method_revert() {
      return new System.Reflection.MethodBase[] {
         typeof(Eldelin.Client.Models.MultiEditRefUnit<Eldelin.NullDateTime>).GetMethod("method_revert",
            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
            null,
            new System.Type[] {},
            null
         )
      };
   }
}
