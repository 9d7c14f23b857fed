/*
 * Gives bindings read-only access to a Theme's name and background, each wrapped as a dynamic
 * value.
 */
using Zendazo.Runtime;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_Theme {

  public static Value property_get_name(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.Theme)by).Name);
  }

  public static Value property_get_background(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.Theme)by).Background);
  }

}
