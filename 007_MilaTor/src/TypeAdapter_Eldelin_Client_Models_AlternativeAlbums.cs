/*
 * Reads the albums value of an AlternativeAlbums target and wraps it with the binding's
 * MakeDynamic.
 */
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Client_Models_AlternativeAlbums
  {
    public static Zendazo.Runtime.Value property_get_albums(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.AlternativeAlbums)by).property_albums); }
  }
