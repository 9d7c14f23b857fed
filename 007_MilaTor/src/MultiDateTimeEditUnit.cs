/*
 * Exposes only the is_valid property of a MultiDateTimeEditUnit to a Binding, read through
 * MakeDynamic.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Client_Models_MultiDateTimeEditUnit {
   public static Value property_get_is_valid(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiDateTimeEditUnit) target).property_is_valid);
   }
}
