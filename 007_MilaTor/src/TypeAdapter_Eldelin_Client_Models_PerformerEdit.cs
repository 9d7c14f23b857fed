/*
 * Exposes thirteen property_ members of a PerformerEdit to the Zendazo runtime as read-only values
 * and supplies reflection handles for method_discard, method_save and method_load. Each getter
 * casts the untyped target to PerformerEdit and wraps the member with the Binding's MakeDynamic,
 * and nothing is assigned through this class. The method_ functions only locate methods, so
 * invoking them, and choosing the order, is up to the caller.
 */
using Zendazo.Runtime;
using System;
using System.Reflection;

public static class TypeAdapter_Eldelin_Client_Models_PerformerEdit
{
    /// <summary>
    /// A target of another type throws InvalidCastException, and a null target throws
    /// NullReferenceException. Member values, null included, go to MakeDynamic as they are.
    /// </summary>
    public static Value property_get_is_classical_composer(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.PerformerEdit)by).property_is_classical_composer));
    public static Value property_get_main_image(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.PerformerEdit)by).property_main_image));
    public static Value property_get_genres(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.PerformerEdit)by).property_genres));
    public static Value property_get_death_date(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.PerformerEdit)by).property_death_date));
    public static Value property_get_birth_date(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.PerformerEdit)by).property_birth_date));
    public static Value property_get_country(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.PerformerEdit)by).property_country));
    public static Value property_get_death_place(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.PerformerEdit)by).property_death_place));
    public static Value property_get_birth_place(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.PerformerEdit)by).property_birth_place));
    public static Value property_get_last_first_name(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.PerformerEdit)by).property_last_first_name));
    public static Value property_get_type(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.PerformerEdit)by).property_type));
    public static Value property_get_name(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.PerformerEdit)by).property_name));
    public static Value property_get_images(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.PerformerEdit)by).property_images));
    public static Value property_get_performer(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.PerformerEdit)by).property_performer));
    /// <summary>
    /// Requires an empty parameter list. The search spans public and non-public instance methods,
    /// and a miss yields an array holding one null.
    /// </summary>
    public static MethodBase[] method_discard() => new MethodBase[] { typeof(global::Eldelin.Client.Models.PerformerEdit).GetMethod("method_discard", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
    public static MethodBase[] method_save() => new MethodBase[] { typeof(global::Eldelin.Client.Models.PerformerEdit).GetMethod("method_save", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.Action<System.String>) }, null) };
    /// <summary>
    /// method_load is matched only with PerformerBase followed by Action&lt;string&gt;.
    /// PerformerBase resolves without a using for Eldelin.Broker.Api because every type name here
    /// is fully qualified with global::.
    /// </summary>
    public static MethodBase[] method_load() => new MethodBase[] { typeof(global::Eldelin.Client.Models.PerformerEdit).GetMethod("method_load", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::Eldelin.Broker.Api.PerformerBase), typeof(System.Action<System.String>) }, null) };
}
