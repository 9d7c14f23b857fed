/*
 * Exposes Zones to a Binding. current_zone is read and written through the static
 * brooexposure_Zones helpers instead of a member of Zones. has_user_selected_zone reads
 * HasUserSelectedZone directly and has no setter.
 */
using QuameRio;
using Zendazo.Runtime;

using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_Zones
{
  public static Value property_get_current_zone (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (brooexposure_Zones.property_get_current_zone ((Zones)@object));
  }

  public static Value property_get_has_user_selected_zone (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((Zones)@object).HasUserSelectedZone);
  }

  public static void property_set_current_zone (Binding binding, object @object, Value @do)
  {
    brooexposure_Zones.property_set_current_zone ((Zones)@object, (Zone)binding.CoerceValue (@do, typeof (Zone)));
  }
}
