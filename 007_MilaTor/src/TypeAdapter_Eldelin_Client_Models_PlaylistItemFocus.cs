/*
 * Gives a Binding read and write access to twelve settings of a PlaylistItemFocus: six string
 * filters, a duplicates flag and the ordering options. It also provides reflected handles for two
 * instance methods. Each getter reads the property and wraps it with the binding's MakeDynamic,
 * while each setter runs the incoming Value through CoerceValue for the property's type and casts
 * the result before assigning. method_clone and method_save_for_bookmark return one-element
 * MethodBase arrays looked up by name and exact parameter list, non-public members included.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Reflection;

using Broo.Lib;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;


public static class TypeAdapter_Eldelin_Client_Models_PlaylistItemFocus
{
/// <summary>
/// Every getter casts the Object to PlaylistItemFocus, so any other type throws
/// InvalidCastException and a null target throws NullReferenceException.
/// </summary>
public static Value property_get_path_filter(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.PlaylistItemFocus)by).property_path_filter);
}

public static Value property_get_track_composer_filter(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.PlaylistItemFocus)by).property_track_composer_filter);
}

public static Value property_get_track_main_performer_filter(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.PlaylistItemFocus)by).property_track_main_performer_filter);
}

public static Value property_get_album_performed_by_filter(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.PlaylistItemFocus)by).property_album_performed_by_filter);
}

public static Value property_get_album_title_filter(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.PlaylistItemFocus)by).property_album_title_filter);
}

public static Value property_get_track_title_filter(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.PlaylistItemFocus)by).property_track_title_filter);
}

public static Value property_get_require_duplicates(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.PlaylistItemFocus)by).property_require_duplicates);
}

public static Value property_get_date_order_mode(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.PlaylistItemFocus)by).property_date_order_mode);
}

public static Value property_get_order_composers_by_last_name(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.PlaylistItemFocus)by).property_order_composers_by_last_name);
}

public static Value property_get_order_by_last_name(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.PlaylistItemFocus)by).property_order_by_last_name);
}

public static Value property_get_direction(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.PlaylistItemFocus)by).property_direction);
}

public static Value property_get_order(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.PlaylistItemFocus)by).property_order);
}

/// <summary>
/// Filters are coerced to System.String; the reference cast lets a null result through as a null
/// filter and throws InvalidCastException for a non-string.
/// </summary>
public static void property_set_path_filter(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.PlaylistItemFocus)by).property_path_filter = (System.String)@as.CoerceValue(@do, typeof(System.String));
}

public static void property_set_track_composer_filter(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.PlaylistItemFocus)by).property_track_composer_filter = (System.String)@as.CoerceValue(@do, typeof(System.String));
}

public static void property_set_track_main_performer_filter(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.PlaylistItemFocus)by).property_track_main_performer_filter = (System.String)@as.CoerceValue(@do, typeof(System.String));
}

public static void property_set_album_performed_by_filter(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.PlaylistItemFocus)by).property_album_performed_by_filter = (System.String)@as.CoerceValue(@do, typeof(System.String));
}

public static void property_set_album_title_filter(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.PlaylistItemFocus)by).property_album_title_filter = (System.String)@as.CoerceValue(@do, typeof(System.String));
}

public static void property_set_track_title_filter(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.PlaylistItemFocus)by).property_track_title_filter = (System.String)@as.CoerceValue(@do, typeof(System.String));
}

/// <summary>
/// The Boolean cast unboxes, so CoerceValue must return a boxed bool; a null result throws
/// NullReferenceException.
/// </summary>
public static void property_set_require_duplicates(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.PlaylistItemFocus)by).property_require_duplicates = (System.Boolean)@as.CoerceValue(@do, typeof(System.Boolean));
}

/// <summary>
/// CoerceValue is given the target type so that its result fits this cast; a result of another type
/// throws InvalidCastException.
/// </summary>
public static void property_set_date_order_mode(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.PlaylistItemFocus)by).property_date_order_mode = (Eldelin.Broker.Api.AlbumDatePreference)@as.CoerceValue(@do, typeof(Eldelin.Broker.Api.AlbumDatePreference));
}

public static void property_set_order_composers_by_last_name(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.PlaylistItemFocus)by).property_order_composers_by_last_name = (System.Boolean)@as.CoerceValue(@do, typeof(System.Boolean));
}

public static void property_set_order_by_last_name(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.PlaylistItemFocus)by).property_order_by_last_name = (System.Boolean)@as.CoerceValue(@do, typeof(System.Boolean));
}

/// <summary>
/// Direction is coerced to OrderingDirection here, unlike order, which stays a string.
/// </summary>
public static void property_set_direction(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.PlaylistItemFocus)by).property_direction = (Eldelin.Broker.Api.OrderingDirection)@as.CoerceValue(@do, typeof(Eldelin.Broker.Api.OrderingDirection));
}

public static void property_set_order(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.PlaylistItemFocus)by).property_order = (System.String)@as.CoerceValue(@do, typeof(System.String));
}

/// <summary>
/// The empty Type array limits the match to a parameterless method_clone; with no such method
/// GetMethod returns null inside the array.
/// </summary>
public static MethodBase[] method_clone()
{
    return new MethodBase[]{typeof(Eldelin.Client.Models.PlaylistItemFocus).GetMethod("method_clone" , BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null)};
}

/// <summary>
/// Matches only a method_save_for_bookmark taking exactly one Action&lt;BrooMap&gt;; the caller
/// gets the MethodBase rather than a result, so invoking it and supplying the callback is left to
/// the caller.
/// </summary>
public static MethodBase[] method_save_for_bookmark()
{
    return new MethodBase[]{typeof(Eldelin.Client.Models.PlaylistItemFocus).GetMethod("method_save_for_bookmark" , BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(Action<BrooMap>)}, null)};
}
}
