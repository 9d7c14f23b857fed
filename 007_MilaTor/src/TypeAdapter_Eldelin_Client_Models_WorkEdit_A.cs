/*
 * Exposes a WorkEdit to a Zendazo.Runtime Binding. The getters cover composers, composition start
 * and end dates, form, period, type, title and the work itself. Each casts by to WorkEdit and
 * wraps the member with @as.MakeDynamic, and none can be assigned here. Discard, save and load are
 * returned as reflected methods for the caller to invoke. Load takes a WorkBase before its
 * Action<string> argument.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Client_Models_WorkEdit
{
    /// <summary>
    /// A by that is not a WorkEdit fails this cast with InvalidCastException. A null by throws on
    /// the member access.
    /// </summary>
    public static Value property_get_composers(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.WorkEdit)by).property_composers);
    }

    public static Value property_get_composition_end_date(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.WorkEdit)by).property_composition_end_date);
    }

    public static Value property_get_composition_start_date(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.WorkEdit)by).property_composition_start_date);
    }

    public static Value property_get_form(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.WorkEdit)by).property_form);
    }

    public static Value property_get_period(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.WorkEdit)by).property_period);
    }

    public static Value property_get_type(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.WorkEdit)by).property_type);
    }

    public static Value property_get_title(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.WorkEdit)by).property_title);
    }

    public static Value property_get_work(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.WorkEdit)by).property_work);
    }

    /// <summary>
    /// Selects the discard overload with no parameters. The single slot is null if no such instance
    /// method exists.
    /// </summary>
    public static MethodBase[] method_discard()
    {
        return new MethodBase[]
        {
            typeof(global::Eldelin.Client.Models.WorkEdit).GetMethod("method_discard", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null)
        };
    }

    /// <summary>
    /// Only a save overload whose sole parameter is exactly Action&lt;string&gt; matches. Otherwise
    /// the array carries a null.
    /// </summary>
    public static MethodBase[] method_save()
    {
        return new MethodBase[]
        {
            typeof(global::Eldelin.Client.Models.WorkEdit).GetMethod("method_save", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
            {
                typeof(Action<string>)
            }, null)
        };
    }

    /// <summary>
    /// The lookup requires WorkBase followed by Action&lt;string&gt;. A different order or type
    /// gives a null slot.
    /// </summary>
    public static MethodBase[] method_load()
    {
        return new MethodBase[]
        {
            typeof(global::Eldelin.Client.Models.WorkEdit).GetMethod("method_load", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
            {
                typeof(global::Eldelin.Broker.Api.WorkBase),
                typeof(Action<string>)
            }, null)
        };
    }
}
