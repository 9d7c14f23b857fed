/*
 * Binds ConfirmationTrack to the runtime with getters, setters and Changed-event subscription.
 * Getters wrap property_ members with MakeDynamic. Setters coerce the incoming Value to the
 * member's type through CoerceValue, then cast and assign it. track and has_metadata have no
 * setter here, so they are read-only to bound views.
 */
using Zendazo.Runtime;
using System;
using System.Reflection;

public static class TypeAdapter_Eldelin_Client_Models_ConfirmationTrack
  {
    /// <summary>
    /// Reads the underlying track object held by the confirmation row and wraps it unchanged.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_track(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.ConfirmationTrack)by).property_track); }
    public static Zendazo.Runtime.Value property_get_tracknumber(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.ConfirmationTrack)by).property_tracknumber); }
    public static Zendazo.Runtime.Value property_get_medianumber(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.ConfirmationTrack)by).property_medianumber); }
    public static Zendazo.Runtime.Value property_get_title(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.ConfirmationTrack)by).property_title); }
    public static Zendazo.Runtime.Value property_get_has_metadata(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.ConfirmationTrack)by).property_has_metadata); }
    /// <summary>
    /// The int? target lets a null result from CoerceValue clear the track number. A boxed int such
    /// as 3 unboxes to 3, while a boxed long throws InvalidCastException.
    /// </summary>
    public static void property_set_tracknumber(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) { ((Eldelin.Client.Models.ConfirmationTrack)by).property_tracknumber = (int?)@as.CoerceValue(@do, typeof(int?)); }
    /// <summary>
    /// Uses the same nullable unboxing rules as the track number setter.
    /// </summary>
    public static void property_set_medianumber(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) { ((Eldelin.Client.Models.ConfirmationTrack)by).property_medianumber = (int?)@as.CoerceValue(@do, typeof(int?)); }
    /// <summary>
    /// A null result is stored as a null title, because the cast to string passes null through.
    /// </summary>
    public static void property_set_title(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) { ((Eldelin.Client.Models.ConfirmationTrack)by).property_title = (string)@as.CoerceValue(@do, typeof(string)); }
    /// <summary>
    /// Handler1 takes object, which lets CreateDelegate bind it to the
    /// Action&lt;ConfirmationTrack&gt; event type. If Binding has no such method, GetMethod returns
    /// null and CreateDelegate throws.
    /// </summary>
    public static void subscribe(Zendazo.Runtime.Binding @as, object by) { ((Eldelin.Client.Models.ConfirmationTrack)by).Changed += (Action<Eldelin.Client.Models.ConfirmationTrack>)Delegate.CreateDelegate(typeof(Action<Eldelin.Client.Models.ConfirmationTrack>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(object) }, null)); }
    /// <summary>
    /// Builds a new delegate with the same target and method, which compares equal to the
    /// subscribed one, so -= removes it.
    /// </summary>
    public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) { ((Eldelin.Client.Models.ConfirmationTrack)by).Changed -= (Action<Eldelin.Client.Models.ConfirmationTrack>)Delegate.CreateDelegate(typeof(Action<Eldelin.Client.Models.ConfirmationTrack>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(object) }, null)); }
  }
