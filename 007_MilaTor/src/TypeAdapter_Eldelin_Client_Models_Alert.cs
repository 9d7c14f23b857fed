/*
 * Lets the Zendazo binding runtime read an Alert's type, text and sender and index it by string.
 * Each accessor casts the untyped target to Alert and wraps the result with MakeDynamic.
 */
using Zendazo.Runtime;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_Alert {

  public static Value property_get_type(Binding @as, object by) {
    // The type comes from the static brooexposure_Alert helper, which receives the Alert as its
    // argument.
    return @as.MakeDynamic(global::Eldelin.Client.Models.brooexposure_Alert.property_get_type((global::Eldelin.Client.Models.Alert)by));
  }

  public static Value property_get_text(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.Alert)by).Text);
  }

  public static Value property_get_sender(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.Alert)by).Sender);
  }

  public static Value subscript_get(Binding @as, object by, Value @do) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.Alert)by).subscript_get((string)@as.CoerceValue(@do, typeof(string))));
  }

}
