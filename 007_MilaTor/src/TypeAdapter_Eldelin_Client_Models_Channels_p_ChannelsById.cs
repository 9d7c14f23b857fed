/*
 * Indexes a ChannelsById map by Sooid for bindings. The key Value is coerced and cast to Sooid
 * before the lookup, and the entry found is wrapped as dynamic.
 */
using Zendazo.Runtime;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_Channels_p_ChannelsById {

  public static Value subscript_get(Binding @as, object by, Value @do) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.Channels.ChannelsById)by).subscript_get((System.Sooid)@as.CoerceValue(@do, typeof(System.Sooid))));
  }

}
