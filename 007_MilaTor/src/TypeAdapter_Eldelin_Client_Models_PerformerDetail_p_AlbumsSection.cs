/*
 * Gives the binding layer read-only access to four AlbumsSection values, each cast from the
 * untyped target and wrapped with MakeDynamic. There are no setters or subscribe hooks, so this
 * adapter gives bound views no change notification.
 */
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Client_Models_PerformerDetail_p_AlbumsSection
  {
    public static Zendazo.Runtime.Value property_get_with_artists(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.PerformerDetail.AlbumsSection)by).property_with_artists); }
    public static Zendazo.Runtime.Value property_get_source(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.PerformerDetail.AlbumsSection)by).property_source); }
    public static Zendazo.Runtime.Value property_get_mode(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.PerformerDetail.AlbumsSection)by).property_mode); }
    public static Zendazo.Runtime.Value property_get_albums(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.PerformerDetail.AlbumsSection)by).property_albums); }
  }
