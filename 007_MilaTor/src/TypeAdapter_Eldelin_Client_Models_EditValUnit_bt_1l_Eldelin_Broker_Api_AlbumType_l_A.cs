/*
 * Exposes an EditValUnit closed over AlbumType to a Zendazo.Runtime Binding. Its members mirror
 * the reference-type unit: changed, preference, and has_ and value_ members for final, edit, meta,
 * file and base. Getters cast by to EditValUnit<AlbumType> and pass the member to @as.MakeDynamic.
 * Preference and value_edit are writable. value_edit is typed as a nullable AlbumType, so an edit
 * can be assigned as absent. method_revert returns the reflected revert method without invoking
 * it.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Client_Models_EditValUnit_bt_1l_Eldelin_Broker_Api_AlbumType_l
{
    /// <summary>
    /// Any object that is not an EditValUnit&lt;AlbumType&gt; fails this cast with
    /// InvalidCastException. A null by throws when the member is accessed.
    /// </summary>
    public static Value property_get_changed(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.EditValUnit<global::Eldelin.Broker.Api.AlbumType>)by).property_changed);
    }

    public static Value property_get_preference(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.EditValUnit<global::Eldelin.Broker.Api.AlbumType>)by).property_preference);
    }

    public static Value property_get_has_final(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.EditValUnit<global::Eldelin.Broker.Api.AlbumType>)by).property_has_final);
    }

    public static Value property_get_has_edit(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.EditValUnit<global::Eldelin.Broker.Api.AlbumType>)by).property_has_edit);
    }

    public static Value property_get_has_meta(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.EditValUnit<global::Eldelin.Broker.Api.AlbumType>)by).property_has_meta);
    }

    public static Value property_get_has_file(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.EditValUnit<global::Eldelin.Broker.Api.AlbumType>)by).property_has_file);
    }

    public static Value property_get_has_base(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.EditValUnit<global::Eldelin.Broker.Api.AlbumType>)by).property_has_base);
    }

    public static Value property_get_value_final(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.EditValUnit<global::Eldelin.Broker.Api.AlbumType>)by).property_value_final);
    }

    public static Value property_get_value_edit(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.EditValUnit<global::Eldelin.Broker.Api.AlbumType>)by).property_value_edit);
    }

    public static Value property_get_value_meta(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.EditValUnit<global::Eldelin.Broker.Api.AlbumType>)by).property_value_meta);
    }

    public static Value property_get_value_file(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.EditValUnit<global::Eldelin.Broker.Api.AlbumType>)by).property_value_file);
    }

    public static Value property_get_value_base(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.EditValUnit<global::Eldelin.Broker.Api.AlbumType>)by).property_value_base);
    }

    public static void property_set_preference(Binding @as, object by, Value @do)
    {
        ((global::Eldelin.Client.Models.EditValUnit<global::Eldelin.Broker.Api.AlbumType>)by).property_preference = ((global::Eldelin.Client.Models.EditUnitChoice)@as.CoerceValue(@do, typeof(global::Eldelin.Client.Models.EditUnitChoice)));
    }

    /// <summary>
    /// Coerces toward AlbumType? rather than AlbumType. If CoerceValue returns null, the cast
    /// produces an empty nullable and value_edit is set to null instead of throwing. A boxed
    /// AlbumType unboxes into the nullable.
    /// </summary>
    public static void property_set_value_edit(Binding @as, object by, Value @do)
    {
        ((global::Eldelin.Client.Models.EditValUnit<global::Eldelin.Broker.Api.AlbumType>)by).property_value_edit = ((global::System.Nullable<global::Eldelin.Broker.Api.AlbumType>)@as.CoerceValue(@do, typeof(global::System.Nullable<global::Eldelin.Broker.Api.AlbumType>)));
    }

    /// <summary>
    /// Matches the instance overload of revert with no parameters. The single array slot is null
    /// when it is missing, and each call repeats the lookup.
    /// </summary>
    public static MethodBase[] method_revert()
    {
        return new MethodBase[]
        {
            typeof(global::Eldelin.Client.Models.EditValUnit<global::Eldelin.Broker.Api.AlbumType>).GetMethod("method_revert", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null)
        };
    }
}
