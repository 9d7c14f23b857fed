/*
 * Exposes a TrackEdit to a Zendazo.Runtime Binding. The getters cover credits, the import date,
 * the hidden, explicit, pick and live flags, track and media numbers, performance dates and
 * location, title, and the track itself. Each casts by to TrackEdit and wraps the member with
 * @as.MakeDynamic. No setters are defined, so the Binding can only read these members through this
 * class. Discard, save and load are returned as reflected MethodBase arrays for the caller to
 * invoke. Load takes a TrackBase and save does not.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Client_Models_TrackEdit
{
    /// <summary>
    /// The cast throws InvalidCastException when by is not a TrackEdit, or a subclass of one. A
    /// null by throws on the member access.
    /// </summary>
    public static Value property_get_credits(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.TrackEdit)by).property_credits);
    }

    public static Value property_get_import_date(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.TrackEdit)by).property_import_date);
    }

    public static Value property_get_is_hidden(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.TrackEdit)by).property_is_hidden);
    }

    public static Value property_get_is_explicit(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.TrackEdit)by).property_is_explicit);
    }

    public static Value property_get_is_pick(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.TrackEdit)by).property_is_pick);
    }

    public static Value property_get_is_live(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.TrackEdit)by).property_is_live);
    }

    public static Value property_get_track_number(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.TrackEdit)by).property_track_number);
    }

    public static Value property_get_media_number(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.TrackEdit)by).property_media_number);
    }

    public static Value property_get_performance_end_date(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.TrackEdit)by).property_performance_end_date);
    }

    public static Value property_get_performance_start_date(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.TrackEdit)by).property_performance_start_date);
    }

    public static Value property_get_performance_location(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.TrackEdit)by).property_performance_location);
    }

    public static Value property_get_title(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.TrackEdit)by).property_title);
    }

    public static Value property_get_track(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.TrackEdit)by).property_track);
    }

    /// <summary>
    /// The empty Type array picks the parameterless discard. The one-element array holds null if no
    /// such instance method exists.
    /// </summary>
    public static MethodBase[] method_discard()
    {
        return new MethodBase[]
        {
            typeof(global::Eldelin.Client.Models.TrackEdit).GetMethod("method_discard", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null)
        };
    }

    /// <summary>
    /// Matches only a save overload whose single parameter is exactly Action&lt;string&gt;. A
    /// method taking another delegate type would not be found, and the slot would be null.
    /// </summary>
    public static MethodBase[] method_save()
    {
        return new MethodBase[]
        {
            typeof(global::Eldelin.Client.Models.TrackEdit).GetMethod("method_save", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
            {
                typeof(Action<string>)
            }, null)
        };
    }

    /// <summary>
    /// Requires the parameters in this order, TrackBase then Action&lt;string&gt;. Reversing them
    /// in the TrackEdit declaration would make the lookup return null.
    /// </summary>
    public static MethodBase[] method_load()
    {
        return new MethodBase[]
        {
            typeof(global::Eldelin.Client.Models.TrackEdit).GetMethod("method_load", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
            {
                typeof(global::Eldelin.Broker.Api.TrackBase),
                typeof(Action<string>)
            }, null)
        };
    }
}
