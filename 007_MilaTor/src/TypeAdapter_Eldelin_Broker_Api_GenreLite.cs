/*
 * Exposes GenreLite members to the Zendazo runtime through static functions that each take a
 * Binding and an untyped target. The six getters cast the target, read one member and wrap it with
 * the binding's MakeDynamic. subscribe and unsubscribe attach and detach a delegate on the
 * target's Changed event, and that delegate calls the binding's Handler1.
 */
using Zendazo.Runtime;
using System;
using System.Reflection;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_GenreLite
{
    /// <summary>
    /// Every getter here throws InvalidCastException when by is not a GenreLite and
    /// NullReferenceException when it is null, because nothing is checked before the cast.
    /// </summary>
    public static Value property_get_tags(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Broker.Api.GenreLite)by).Tags));
    public static Value property_get_parent(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Broker.Api.GenreLite)by).Parent));
    public static Value property_get_name(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Broker.Api.GenreLite)by).Name));
    public static Value property_get_level(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Broker.Api.GenreLite)by).Level));
    public static Value property_get_is_default_genre(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Broker.Api.GenreLite)by).IsDefaultGenre));
    public static Value property_get_is_available(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Broker.Api.GenreLite)by).IsAvailable));
    public static void subscribe(Binding @as, object by) => ((global::Eldelin.Broker.Api.GenreLite)by).Changed += (System.Action<global::Eldelin.Broker.Api.GenreLite>)Delegate.CreateDelegate(typeof(System.Action<global::Eldelin.Broker.Api.GenreLite>), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(object) }, null));
    public static void unsubscribe(Binding @as, object by) => ((global::Eldelin.Broker.Api.GenreLite)by).Changed -= (System.Action<global::Eldelin.Broker.Api.GenreLite>)Delegate.CreateDelegate(typeof(System.Action<global::Eldelin.Broker.Api.GenreLite>), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(object) }, null));
}
