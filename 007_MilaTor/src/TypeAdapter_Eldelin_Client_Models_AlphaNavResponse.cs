/*
 * Gives the binding runtime read-only access to an AlphaNavResponse's items, wrapped as a dynamic
 * value.
 */
using Zendazo.Runtime;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_AlphaNavResponse {

  public static Value property_get_items(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.AlphaNavResponse)by).Items);
  }

}
