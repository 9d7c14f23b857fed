/*
 * Exposes Eldelin.NullDateTime to the Zendazo runtime as read-only properties plus a subtract
 * operation. The calendar fields, the totals, the string form and days_ago are read through static
 * helpers on brooexposure_NullDateTime. IsValid, IsEmpty and AnyEmpty are read directly from the
 * value. Each getter casts the untyped instance, fetches the value and wraps it with
 * binding.MakeDynamic, while subtract is exposed as reflection handles rather than called here.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Client;

public static class TypeAdapter_Eldelin_NullDateTime
{
    /// <summary>
    /// Like the other helper-backed getters below, this passes the cast value to the helper. How an
    /// invalid or empty date maps to milliseconds is therefore decided there, not here.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_total_milliseconds(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.NullDateTime target = (Eldelin.NullDateTime)instance;
        return binding.MakeDynamic(Eldelin.Client.brooexposure_NullDateTime.property_get_total_milliseconds(target));
    }

    public static Zendazo.Runtime.Value property_get_total_seconds(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.NullDateTime target = (Eldelin.NullDateTime)instance;
        return binding.MakeDynamic(Eldelin.Client.brooexposure_NullDateTime.property_get_total_seconds(target));
    }

    public static Zendazo.Runtime.Value property_get_time_as_string(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.NullDateTime target = (Eldelin.NullDateTime)instance;
        return binding.MakeDynamic(Eldelin.Client.brooexposure_NullDateTime.property_get_time_as_string(target));
    }

    /// <summary>
    /// The helper computes days_ago from the value alone, because this adapter passes it no
    /// reference time.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_days_ago(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.NullDateTime target = (Eldelin.NullDateTime)instance;
        return binding.MakeDynamic(Eldelin.Client.brooexposure_NullDateTime.property_get_days_ago(target));
    }

    /// <summary>
    /// The six getters second, minute, hour, day, month and year share one shape, and each calls
    /// the helper whose name matches it.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_second(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.NullDateTime target = (Eldelin.NullDateTime)instance;
        return binding.MakeDynamic(Eldelin.Client.brooexposure_NullDateTime.property_get_second(target));
    }

    public static Zendazo.Runtime.Value property_get_minute(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.NullDateTime target = (Eldelin.NullDateTime)instance;
        return binding.MakeDynamic(Eldelin.Client.brooexposure_NullDateTime.property_get_minute(target));
    }

    public static Zendazo.Runtime.Value property_get_hour(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.NullDateTime target = (Eldelin.NullDateTime)instance;
        return binding.MakeDynamic(Eldelin.Client.brooexposure_NullDateTime.property_get_hour(target));
    }

    public static Zendazo.Runtime.Value property_get_day(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.NullDateTime target = (Eldelin.NullDateTime)instance;
        return binding.MakeDynamic(Eldelin.Client.brooexposure_NullDateTime.property_get_day(target));
    }

    public static Zendazo.Runtime.Value property_get_month(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.NullDateTime target = (Eldelin.NullDateTime)instance;
        return binding.MakeDynamic(Eldelin.Client.brooexposure_NullDateTime.property_get_month(target));
    }

    public static Zendazo.Runtime.Value property_get_year(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.NullDateTime target = (Eldelin.NullDateTime)instance;
        return binding.MakeDynamic(Eldelin.Client.brooexposure_NullDateTime.property_get_year(target));
    }

    // property IsValid

    public static Zendazo.Runtime.Value property_get_is_valid(Zendazo.Runtime.Binding binding, object instance)
    {
        // IsValid is read from the NullDateTime member directly rather than through a helper.
        Eldelin.NullDateTime target = (Eldelin.NullDateTime)instance;
        return binding.MakeDynamic(target.IsValid);
    }

    // property is_empty

    public static Zendazo.Runtime.Value property_get_is_empty(Zendazo.Runtime.Binding binding, object instance)
    {
        // The runtime names is_empty and any_empty map to the members IsEmpty and AnyEmpty.
        Eldelin.NullDateTime target = (Eldelin.NullDateTime)instance;
        return binding.MakeDynamic(target.IsEmpty);
    }

    // property any_empty

    public static Zendazo.Runtime.Value property_get_any_empty(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.NullDateTime target = (Eldelin.NullDateTime)instance;
        return binding.MakeDynamic(target.AnyEmpty);
    }

    /// <summary>
    /// method_subtract looks up constmethod_subtract, not a method of its own name, so it returns
    /// the same handle as constmethod_subtract below. The match needs a static helper that takes
    /// exactly (NullDateTime, NullDateTime). If no such helper exists, GetMethod returns null and
    /// the entry is null.
    /// </summary>
    public static System.Reflection.MethodBase[] method_subtract()
    {
        return new System.Reflection.MethodBase[] {
            typeof(Eldelin.Client.brooexposure_NullDateTime).GetMethod("constmethod_subtract", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(Eldelin.NullDateTime), typeof(Eldelin.NullDateTime) }, null)
        };
    }

    /// <summary>
    /// Same lookup as method_subtract, so both names lead to one helper and a signature change
    /// there affects both.
    /// </summary>
    public static System.Reflection.MethodBase[] constmethod_subtract()
    {
        return new System.Reflection.MethodBase[] {
            typeof(Eldelin.Client.brooexposure_NullDateTime).GetMethod("constmethod_subtract", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(Eldelin.NullDateTime), typeof(Eldelin.NullDateTime) }, null)
        };
    }
}
