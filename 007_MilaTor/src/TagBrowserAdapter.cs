/*
 * Reads selection_tags from a TagBrowser passed as object and returns it through
 * Binding.MakeDynamic.
 */
using Zendazo.Runtime;

using C44=Eldelin.Client.Models.TagBrowser;

public static class TypeAdapter_Eldelin_Client_Models_TagBrowser
{
    public static Value property_get_selection_tags(Binding bind, object by)
    {
        var that = (C44)by;
        return bind.MakeDynamic(that.property_selection_tags);
    }
}
