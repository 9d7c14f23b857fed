/*
 * Exposes the stats value of an AlbumBrowser to the Zendazo binding layer through a single getter.
 */
using Zendazo;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_AlbumBrowser {
    public static Value property_get_stats(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.AlbumBrowser)by).property_stats);
    }
}
