/*
 * Indexes a HistoryAlbumFocusUnit from the binding layer: the key is coerced to AlbumLite, passed
 * to subscript_get, and the result is wrapped by target.MakeDynamic.
 */
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_HistoryAlbumFocusUnit {
  public static Value subscript_get(Binding target, object instance, Value interest) {
    HistoryAlbumFocusUnit self = (HistoryAlbumFocusUnit) instance;
    return target.MakeDynamic(self.subscript_get((AlbumLite) target.CoerceValue(interest, typeof(AlbumLite))));
  }
}
