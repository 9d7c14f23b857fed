/*
 * Gives the Zendazo runtime read access to a GenreEdit's description and parent, each cast from
 * the untyped target and wrapped with MakeDynamic. It also returns reflection handles for four
 * GenreEdit methods without invoking any of them.
 */
using Zendazo.Runtime;
using System;
using System.Reflection;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_GenreEdit
{
    public static Value property_get_description(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.GenreEdit)by).property_description));
    public static Value property_get_parent(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Client.Models.GenreEdit)by).property_parent));
    public static MethodBase[] method_discard() => new MethodBase[] { typeof(global::Eldelin.Client.Models.GenreEdit).GetMethod("method_discard", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
    /// <summary>
    /// Matches only a method_is_valid_parent_genre that takes one GenreLite. The returned array has
    /// one element, which is null if the signature differs.
    /// </summary>
    public static MethodBase[] method_is_valid_parent_genre() => new MethodBase[] { typeof(global::Eldelin.Client.Models.GenreEdit).GetMethod("method_is_valid_parent_genre", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::Eldelin.Broker.Api.GenreLite) }, null) };
    public static MethodBase[] method_save() => new MethodBase[] { typeof(global::Eldelin.Client.Models.GenreEdit).GetMethod("method_save", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.Action<System.String>) }, null) };
    /// <summary>
    /// Unlike the AlbumEdit and PerformerEdit lookups, method_load here takes a string before the
    /// Action&lt;string&gt;. The exact types string and Action&lt;string&gt; must match in that
    /// order.
    /// </summary>
    public static MethodBase[] method_load() => new MethodBase[] { typeof(global::Eldelin.Client.Models.GenreEdit).GetMethod("method_load", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.String), typeof(System.Action<System.String>) }, null) };
}
