/*
 * Reads stats from a TrackBrowser passed as object and returns it through Binding.MakeDynamic.
 */
using Zendazo.Runtime;

using C47=Eldelin.Client.Models.TrackBrowser;

public static class TypeAdapter_Eldelin_Client_Models_TrackBrowser
{
    public static Value property_get_stats(Binding bind, object by)
    {
        var that = (C47)by;
        return bind.MakeDynamic(that.property_stats);
    }
}
