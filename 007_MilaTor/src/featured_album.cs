/*
 * Lets the Zendazo.Runtime binding read and write FeaturedAlbum's Review and Album. Getters wrap
 * values with binding.MakeDynamic, and setters coerce the incoming Value to the property type
 * first.
 */
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Broker_Api_FeaturedAlbum
{
    public static Zendazo.Runtime.Value property_get_review(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.FeaturedAlbum)obj).Review);
    }
    public static Zendazo.Runtime.Value property_get_album(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.FeaturedAlbum)obj).Album);
    }
    public static void property_set_review(Zendazo.Runtime.Binding binding, object obj, Zendazo.Runtime.Value val)
    {
        ((Eldelin.Broker.Api.FeaturedAlbum)obj).Review = (string)binding.CoerceValue(val, typeof(string));
    }
    /// <summary>
    /// Album is coerced to AlbumLite, so if CoerceValue returns any other object type the cast
    /// throws InvalidCastException.
    /// </summary>
    public static void property_set_album(Zendazo.Runtime.Binding binding, object obj, Zendazo.Runtime.Value val)
    {
        ((Eldelin.Broker.Api.FeaturedAlbum)obj).Album = (Eldelin.Broker.Api.AlbumLite)binding.CoerceValue(val, typeof(Eldelin.Broker.Api.AlbumLite));
    }
}
