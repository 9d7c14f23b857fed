// x:fullname Eldelin.Client.Models.PlaylistItemBrowser

using Zendazo.Runtime;

// return type is an adaptable type
// input type is adaptable
// property_get_deleted returns bindable type
public static class TypeAdapter_Eldelin_Client_Models_PlaylistItemBrowser
{
    /// <summary>
    /// Reads Deleted, not a property_ member. There is no setter, so the value is read-only here.
    /// </summary>
    public static Value property_get_deleted(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.PlaylistItemBrowser)(by)).Deleted);
    }
}
