/*
 * Lets the Zendazo.Runtime binding read and write FeaturedStyleDecade: a decade number plus nested
 * FeaturedGenre and FeaturedAlbum objects. The fields of those nested objects are exposed by
 * TypeAdapter_Eldelin_Broker_Api_FeaturedGenre and TypeAdapter_Eldelin_Broker_Api_FeaturedAlbum.
 * Getters wrap each value with binding.MakeDynamic, and setters coerce the incoming Value to the
 * exact property type.
 */
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Broker_Api_FeaturedStyleDecade
{
    public static Zendazo.Runtime.Value property_get_featured_genre(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.FeaturedStyleDecade)obj).FeaturedGenre);
    }
    public static Zendazo.Runtime.Value property_get_featured_album(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.FeaturedStyleDecade)obj).FeaturedAlbum);
    }
    public static Zendazo.Runtime.Value property_get_decade(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.FeaturedStyleDecade)obj).Decade);
    }
    public static void property_set_featured_genre(Zendazo.Runtime.Binding binding, object obj, Zendazo.Runtime.Value val)
    {
        ((Eldelin.Broker.Api.FeaturedStyleDecade)obj).FeaturedGenre = (Eldelin.Broker.Api.FeaturedGenre)binding.CoerceValue(val, typeof(Eldelin.Broker.Api.FeaturedGenre));
    }
    public static void property_set_featured_album(Zendazo.Runtime.Binding binding, object obj, Zendazo.Runtime.Value val)
    {
        ((Eldelin.Broker.Api.FeaturedStyleDecade)obj).FeaturedAlbum = (Eldelin.Broker.Api.FeaturedAlbum)binding.CoerceValue(val, typeof(Eldelin.Broker.Api.FeaturedAlbum));
    }
    /// <summary>
    /// Decade is an int, so the cast unboxes and CoerceValue has to return exactly a boxed int. A
    /// null, or for example a boxed long 1990, makes the cast throw.
    /// </summary>
    public static void property_set_decade(Zendazo.Runtime.Binding binding, object obj, Zendazo.Runtime.Value val)
    {
        ((Eldelin.Broker.Api.FeaturedStyleDecade)obj).Decade = (int)binding.CoerceValue(val, typeof(int));
    }
}
