/*
 * Lets a Binding read and write seven ordering and filter settings of a TagItemFocus and obtain
 * reflected handles for its clone and bookmark-saving methods. Getters wrap each property with
 * MakeDynamic, and setters coerce the incoming Value to the property's type with CoerceValue and
 * cast before assigning.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Reflection;

using Broo.Lib;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;


public static class TypeAdapter_Eldelin_Client_Models_TagItemFocus
{
/// <summary>
/// Each getter casts the Object to TagItemFocus, so a different runtime type throws
/// InvalidCastException.
/// </summary>
public static Value property_get_sort_various_artists_by(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.TagItemFocus)by).property_sort_various_artists_by);
}

public static Value property_get_date_order_mode(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.TagItemFocus)by).property_date_order_mode);
}

public static Value property_get_order_composers_by_last_name(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.TagItemFocus)by).property_order_composers_by_last_name);
}

public static Value property_get_order_by_last_name(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.TagItemFocus)by).property_order_by_last_name);
}

public static Value property_get_direction(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.TagItemFocus)by).property_direction);
}

public static Value property_get_order(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.TagItemFocus)by).property_order);
}

public static Value property_get_text_filter(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.TagItemFocus)by).property_text_filter);
}

/// <summary>
/// sort_various_artists_by is coerced to a string; a null coercion result is assigned as null, and
/// a non-string throws InvalidCastException.
/// </summary>
public static void property_set_sort_various_artists_by(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.TagItemFocus)by).property_sort_various_artists_by = (System.String)@as.CoerceValue(@do, typeof(System.String));
}

/// <summary>
/// The cast requires CoerceValue to return an AlbumDatePreference; any other type throws.
/// </summary>
public static void property_set_date_order_mode(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.TagItemFocus)by).property_date_order_mode = (Eldelin.Broker.Api.AlbumDatePreference)@as.CoerceValue(@do, typeof(Eldelin.Broker.Api.AlbumDatePreference));
}

/// <summary>
/// Boolean setters unbox the coerced result, so a null from CoerceValue throws
/// NullReferenceException instead of assigning.
/// </summary>
public static void property_set_order_composers_by_last_name(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.TagItemFocus)by).property_order_composers_by_last_name = (System.Boolean)@as.CoerceValue(@do, typeof(System.Boolean));
}

public static void property_set_order_by_last_name(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.TagItemFocus)by).property_order_by_last_name = (System.Boolean)@as.CoerceValue(@do, typeof(System.Boolean));
}

/// <summary>
/// Direction is coerced to OrderingDirection, while order and text_filter below are coerced to
/// strings.
/// </summary>
public static void property_set_direction(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.TagItemFocus)by).property_direction = (Eldelin.Broker.Api.OrderingDirection)@as.CoerceValue(@do, typeof(Eldelin.Broker.Api.OrderingDirection));
}

public static void property_set_order(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.TagItemFocus)by).property_order = (System.String)@as.CoerceValue(@do, typeof(System.String));
}

public static void property_set_text_filter(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.TagItemFocus)by).property_text_filter = (System.String)@as.CoerceValue(@do, typeof(System.String));
}

/// <summary>
/// Only a parameterless method_clone matches; when none exists the array holds null.
/// </summary>
public static MethodBase[] method_clone()
{
    return new MethodBase[]{typeof(Eldelin.Client.Models.TagItemFocus).GetMethod("method_clone" , BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null)};
}

/// <summary>
/// The lookup needs a parameter of exactly Action&lt;BrooMap&gt;, so an overload with any other
/// callback type is not found.
/// </summary>
public static MethodBase[] method_save_for_bookmark()
{
    return new MethodBase[]{typeof(Eldelin.Client.Models.TagItemFocus).GetMethod("method_save_for_bookmark" , BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(Action<BrooMap>)}, null)};
}
}
