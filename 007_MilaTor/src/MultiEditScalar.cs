/*
 * Exposes a MultiEditScalar's mixed property to a Binding as a read-only value wrapped through
 * MakeDynamic.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Client_Models_MultiEditScalar {
   public static Value property_get_mixed(Binding binding, Object target) {
      return binding.MakeDynamic((object)((Eldelin.Client.Models.MultiEditScalar) target).property_mixed);
   }
}
