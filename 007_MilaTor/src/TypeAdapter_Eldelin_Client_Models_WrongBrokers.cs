/*
 * Binds WrongBrokers to the runtime. Found is read through MakeDynamic, Refresh is resolved by
 * reflection as the callable behind method_refresh, and the binding's Handler1 is attached to and
 * detached from the Changed event.
 */
using Zendazo.Runtime;
using System;
using System.Reflection;

public static class TypeAdapter_Eldelin_Client_Models_WrongBrokers
  {
    public static Zendazo.Runtime.Value property_get_found(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.WrongBrokers)by).Found); }
    /// <summary>
    /// The looked-up name is Refresh, not method_refresh. The empty type array picks its
    /// parameterless instance overload, and m[0] is null if none exists.
    /// </summary>
    public static MethodBase[] method_refresh() { var m = new MethodBase[1]; m[0] = typeof(Eldelin.Client.Models.WrongBrokers).GetMethod("Refresh", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] {  }, null); return m; }
    public static void subscribe(Zendazo.Runtime.Binding @as, object by) { ((Eldelin.Client.Models.WrongBrokers)by).Changed += (Action<Eldelin.Client.Models.WrongBrokers>)Delegate.CreateDelegate(typeof(Action<Eldelin.Client.Models.WrongBrokers>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(object) }, null)); }
    public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) { ((Eldelin.Client.Models.WrongBrokers)by).Changed -= (Action<Eldelin.Client.Models.WrongBrokers>)Delegate.CreateDelegate(typeof(Action<Eldelin.Client.Models.WrongBrokers>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(object) }, null)); }
  }
