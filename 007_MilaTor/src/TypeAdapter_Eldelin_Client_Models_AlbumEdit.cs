/*
 * Gives the Zendazo runtime read access to the property_ members of an AlbumEdit and hands it
 * reflection handles for three of its methods. Each getter casts the untyped target, reads one
 * member and wraps it with the Binding's MakeDynamic, so the runtime receives a Value rather than
 * the raw member type. There are no setters, so none of these members can be assigned through this
 * adapter. The method_ functions invoke nothing; they only look up method_discard, method_save and
 * method_load so that the caller can invoke them.
 */
using Zendazo.Runtime;
using System;
using System.Reflection;

public static class TypeAdapter_Eldelin_Client_Models_AlbumEdit
{
    /// <summary>
    /// All getters share one pattern: a target that is not an AlbumEdit throws
    /// InvalidCastException, and a null target throws NullReferenceException. Whatever the member
    /// returns, including null, is passed to MakeDynamic unchanged.
    /// </summary>
    public static Value property_get_performance_grouping(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_performance_grouping));
    public static Value property_get_credits(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_credits));
    public static Value property_get_main_image(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_main_image));
    public static Value property_get_type(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_type));
    public static Value property_get_labels(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_labels));
    public static Value property_get_genres(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_genres));
    public static Value property_get_main_performers(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_main_performers));
    public static Value property_get_rating(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_rating));
    public static Value property_get_is_hidden(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_is_hidden));
    public static Value property_get_is_explicit(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_is_explicit));
    public static Value property_get_is_pick(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_is_pick));
    public static Value property_get_is_bootleg(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_is_bootleg));
    public static Value property_get_is_live(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_is_live));
    public static Value property_get_is_compilation(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_is_compilation));
    /// <summary>
    /// The date members are read like the rest; no formatting or conversion happens here, and the
    /// member value goes straight to MakeDynamic.
    /// </summary>
    public static Value property_get_recording_end_date(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_recording_end_date));
    public static Value property_get_recording_start_date(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_recording_start_date));
    public static Value property_get_release_date(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_release_date));
    public static Value property_get_original_release_date(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_original_release_date));
    public static Value property_get_catalog_number(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_catalog_number));
    public static Value property_get_product_code(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_product_code));
    public static Value property_get_country(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_country));
    public static Value property_get_performed_by(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_performed_by));
    public static Value property_get_version(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_version));
    public static Value property_get_title(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_title));
    public static Value property_get_album(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_album));
    public static Value property_get_images(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.AlbumEdit)by).property_images));
    /// <summary>
    /// Each method_ function returns a fresh one-element array. The search covers public and
    /// non-public instance methods and needs an exact parameter list, here an empty one, so an
    /// overload that takes parameters is not matched.
    /// </summary>
    public static MethodBase[] method_discard() => new MethodBase[] { typeof(global::Eldelin.Client.Models.AlbumEdit).GetMethod("method_discard", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
    /// <summary>
    /// Matches only a method_save that takes a single Action&lt;string&gt;. If that signature
    /// changes, GetMethod returns null and the array holds one null element rather than being
    /// empty, so callers must check the element.
    /// </summary>
    public static MethodBase[] method_save() => new MethodBase[] { typeof(global::Eldelin.Client.Models.AlbumEdit).GetMethod("method_save", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.Action<System.String>) }, null) };
    /// <summary>
    /// The parameter types must come in this order, AlbumBase then Action&lt;string&gt;; swapping
    /// them or changing either one makes the lookup miss. Private methods that are declared only on
    /// a base class of AlbumEdit are not found by this search.
    /// </summary>
    public static MethodBase[] method_load() => new MethodBase[] { typeof(global::Eldelin.Client.Models.AlbumEdit).GetMethod("method_load", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::Eldelin.Broker.Api.AlbumBase), typeof(System.Action<System.String>) }, null) };
}
