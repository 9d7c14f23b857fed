/*
 * Lets a binding read and write an AlphaNavNode's name. Writes coerce and cast the incoming value
 * to string first, so a failed coercion or cast throws before Name is assigned.
 */
using Zendazo.Runtime;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_AlphaNavNode {

  public static Value property_get_name(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.AlphaNavNode)by).Name);
  }

  public static void property_set_name(Binding @as, object by, Value @do) {
    ((global::Eldelin.Client.Models.AlphaNavNode)by).Name = (string)@as.CoerceValue(@do, typeof(string));
  }

}
