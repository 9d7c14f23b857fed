/*
 * Exposes Eldelin.Bit to the Zendazo.Runtime binding layer through static members that take the
 * target as an untyped object and cast it to Eldelin.Bit. The two getters wrap Name and IsSet with
 * the binding's MakeDynamic. The method lookups resolve a static method on another type by
 * reflection. Subscribe and unsubscribe attach and detach the binding's Handler1 on the Changed
 * event.
 */
using Zendazo.Runtime;
using System;
using System.Reflection;

public static class TypeAdapter_Eldelin_Bit
  {
    public static Zendazo.Runtime.Value property_get_name(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Bit)by).Name); }
    public static Zendazo.Runtime.Value property_get_is_set(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Bit)by).IsSet); }
    /// <summary>
    /// Returns a one-element array; m[0] is null when no static constmethod_get with parameters
    /// (Eldelin.Bit, object) exists on brooexposure_Bit.
    /// </summary>
    public static MethodBase[] method_get() { var m = new MethodBase[1]; m[0] = typeof(Eldelin.Client.RootBase.brooexposure_Bit).GetMethod("constmethod_get", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Bit), typeof(object) }, null); return m; }
    /// <summary>
    /// Performs the same lookup as method_get, so both names resolve to the one static
    /// constmethod_get.
    /// </summary>
    public static MethodBase[] constmethod_get() { var m = new MethodBase[1]; m[0] = typeof(Eldelin.Client.RootBase.brooexposure_Bit).GetMethod("constmethod_get", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Bit), typeof(object) }, null); return m; }
    /// <summary>
    /// Handler1 takes object, which lets CreateDelegate bind it as an Action&lt;Eldelin.Bit&gt;;
    /// each call adds one more handler to Changed.
    /// </summary>
    public static void subscribe(Zendazo.Runtime.Binding @as, object by) { ((Eldelin.Bit)by).Changed += (Action<Eldelin.Bit>)Delegate.CreateDelegate(typeof(Action<Eldelin.Bit>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(object) }, null)); }
    /// <summary>
    /// The new delegate has the same target and method as the one subscribe built, and delegates
    /// like that compare equal, so -= removes one of them.
    /// </summary>
    public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) { ((Eldelin.Bit)by).Changed -= (Action<Eldelin.Bit>)Delegate.CreateDelegate(typeof(Action<Eldelin.Bit>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(object) }, null)); }
  }
