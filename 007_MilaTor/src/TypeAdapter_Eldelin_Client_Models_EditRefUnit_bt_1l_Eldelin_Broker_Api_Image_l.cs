/*
 * Adapts the closed generic EditRefUnit<Image> to the Zendazo runtime. Twelve getters read the
 * changed flag, the preference, five has_ flags and five value_ members, and each wraps its member
 * with the Binding's MakeDynamic. Only preference and value_edit can be written: each setter
 * passes the incoming Value and the destination type to CoerceValue and casts the result.
 * method_revert returns a reflection handle rather than calling the method.
 */
using Zendazo.Runtime;
using System;
using System.Reflection;
using Eldelin.Client.Models;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Client_Models_EditRefUnit_bt_1l_Eldelin_Broker_Api_Image_l
{
    /// <summary>
    /// The cast is to EditRefUnit&lt;Image&gt; exactly. An EditRefUnit with any other type argument
    /// is a different type and throws InvalidCastException here, so the PerformanceGrouping
    /// instantiation has its own adapter.
    /// </summary>
    public static Value property_get_changed(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.EditRefUnit<global::Eldelin.Broker.Api.Image>)by).property_changed));
    public static Value property_get_preference(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.EditRefUnit<global::Eldelin.Broker.Api.Image>)by).property_preference));
    public static Value property_get_has_final(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.EditRefUnit<global::Eldelin.Broker.Api.Image>)by).property_has_final));
    public static Value property_get_has_edit(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.EditRefUnit<global::Eldelin.Broker.Api.Image>)by).property_has_edit));
    public static Value property_get_has_meta(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.EditRefUnit<global::Eldelin.Broker.Api.Image>)by).property_has_meta));
    public static Value property_get_has_base(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.EditRefUnit<global::Eldelin.Broker.Api.Image>)by).property_has_base));
    public static Value property_get_has_file(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.EditRefUnit<global::Eldelin.Broker.Api.Image>)by).property_has_file));
    public static Value property_get_value_final(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.EditRefUnit<global::Eldelin.Broker.Api.Image>)by).property_value_final));
    public static Value property_get_value_edit(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.EditRefUnit<global::Eldelin.Broker.Api.Image>)by).property_value_edit));
    public static Value property_get_value_meta(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.EditRefUnit<global::Eldelin.Broker.Api.Image>)by).property_value_meta));
    public static Value property_get_value_file(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.EditRefUnit<global::Eldelin.Broker.Api.Image>)by).property_value_file));
    public static Value property_get_value_base(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.EditRefUnit<global::Eldelin.Broker.Api.Image>)by).property_value_base));
    /// <summary>
    /// The cast throws InvalidCastException if CoerceValue returns an object that is not an
    /// EditUnitChoice.
    /// </summary>
    public static void property_set_preference(Binding _binding_, object by, Value data)
        => ((global::Eldelin.Client.Models.EditRefUnit<global::Eldelin.Broker.Api.Image>)by).property_preference = (global::Eldelin.Client.Models.EditUnitChoice)_binding_.CoerceValue(data ,typeof(global::Eldelin.Client.Models.EditUnitChoice));
    /// <summary>
    /// Assigns the coerced Image to value_edit only. The other value_ members and the has_ flags
    /// have no setters here, so any change to them has to happen inside EditRefUnit itself.
    /// </summary>
    public static void property_set_value_edit(Binding _binding_, object by, Value data)
        => ((global::Eldelin.Client.Models.EditRefUnit<global::Eldelin.Broker.Api.Image>)by).property_value_edit = (global::Eldelin.Broker.Api.Image)_binding_.CoerceValue(data ,typeof(global::Eldelin.Broker.Api.Image));
    /// <summary>
    /// Looks up a parameterless method_revert on the closed type; when the lookup misses, the
    /// returned array holds a single null element.
    /// </summary>
    public static MethodBase[] method_revert() => new MethodBase[] { typeof(global::Eldelin.Client.Models.EditRefUnit<global::Eldelin.Broker.Api.Image>).GetMethod("method_revert", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
}
