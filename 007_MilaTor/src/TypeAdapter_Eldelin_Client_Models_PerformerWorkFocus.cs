/*
 * Lets a Binding read eight focus settings of a PerformerWorkFocus and write seven of them, since
 * jump_type has a getter but no setter. Getters wrap the property value with the binding's
 * MakeDynamic. Setters first pass the incoming Value through the binding's CoerceValue with the
 * target type, then cast the result to that type before assigning.
 */
using System;
using System.Runtime.ExceptionServices;

using Broo.Lib;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;


public static class TypeAdapter_Eldelin_Client_Models_PerformerWorkFocus
{
public static Value property_get_jump_type(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.PerformerWorkFocus)by).property_jump_type);
}

public static Value property_get_text_filter(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.PerformerWorkFocus)by).property_text_filter);
}

public static Value property_get_numbering_system(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.PerformerWorkFocus)by).property_numbering_system);
}

/// <summary>
/// Getters pass whatever the property holds, null included, straight to MakeDynamic.
/// </summary>
public static Value property_get_order(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.PerformerWorkFocus)by).property_order);
}

public static Value property_get_date_order_mode(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.PerformerWorkFocus)by).property_date_order_mode);
}

public static Value property_get_order_composers_by_last_name(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.PerformerWorkFocus)by).property_order_composers_by_last_name);
}

public static Value property_get_order_by_last_name(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.PerformerWorkFocus)by).property_order_by_last_name);
}

public static Value property_get_direction(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.PerformerWorkFocus)by).property_direction);
}

/// <summary>
/// The cast of a coerced string is a reference cast: a null result assigns null, and any non-string
/// result throws InvalidCastException.
/// </summary>
public static void property_set_text_filter(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.PerformerWorkFocus)by).property_text_filter = (System.String)@as.CoerceValue(@do, typeof(System.String));
}

public static void property_set_numbering_system(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.PerformerWorkFocus)by).property_numbering_system = (System.String)@as.CoerceValue(@do, typeof(System.String));
}

public static void property_set_order(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.PerformerWorkFocus)by).property_order = (System.String)@as.CoerceValue(@do, typeof(System.String));
}

/// <summary>
/// CoerceValue is asked for AlbumDatePreference so that its result fits this cast; a result of
/// another type throws InvalidCastException.
/// </summary>
public static void property_set_date_order_mode(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.PerformerWorkFocus)by).property_date_order_mode = (Eldelin.Broker.Api.AlbumDatePreference)@as.CoerceValue(@do, typeof(Eldelin.Broker.Api.AlbumDatePreference));
}

/// <summary>
/// Boolean setters unbox the coerced result, so CoerceValue must yield a boxed bool; a null result
/// throws NullReferenceException.
/// </summary>
public static void property_set_order_composers_by_last_name(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.PerformerWorkFocus)by).property_order_composers_by_last_name = (System.Boolean)@as.CoerceValue(@do, typeof(System.Boolean));
}

public static void property_set_order_by_last_name(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.PerformerWorkFocus)by).property_order_by_last_name = (System.Boolean)@as.CoerceValue(@do, typeof(System.Boolean));
}

/// <summary>
/// Direction is coerced to System.String here, so the binding must supply something CoerceValue can
/// turn into a string.
/// </summary>
public static void property_set_direction(Binding @as, Object by, Value @do)
{
    ((Eldelin.Client.Models.PerformerWorkFocus)by).property_direction = (System.String)@as.CoerceValue(@do, typeof(System.String));
}
}
