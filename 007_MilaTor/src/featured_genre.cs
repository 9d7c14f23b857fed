/*
 * Lets the Zendazo.Runtime binding read and write FeaturedGenre's Image and Genre. Reads go
 * through binding.MakeDynamic, and writes go through binding.CoerceValue followed by a cast to the
 * property type.
 */
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Broker_Api_FeaturedGenre
{
    /// <summary>
    /// The key imageobj maps to the Image property, and the setter below uses the same key.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_imageobj(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.FeaturedGenre)obj).Image);
    }
    public static Zendazo.Runtime.Value property_get_genre(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.FeaturedGenre)obj).Genre);
    }
    public static void property_set_imageobj(Zendazo.Runtime.Binding binding, object obj, Zendazo.Runtime.Value val)
    {
        ((Eldelin.Broker.Api.FeaturedGenre)obj).Image = (Eldelin.Broker.Api.Image)binding.CoerceValue(val, typeof(Eldelin.Broker.Api.Image));
    }
    public static void property_set_genre(Zendazo.Runtime.Binding binding, object obj, Zendazo.Runtime.Value val)
    {
        ((Eldelin.Broker.Api.FeaturedGenre)obj).Genre = (Eldelin.Broker.Api.GenreLite)binding.CoerceValue(val, typeof(Eldelin.Broker.Api.GenreLite));
    }
}
