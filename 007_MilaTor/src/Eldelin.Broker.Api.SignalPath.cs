/*
 * Adapts a SignalPath for the Zendazo runtime. Each getter casts the object to SignalPath and
 * wraps one property through the Binding's MakeDynamic, and subscribe and unsubscribe attach and
 * detach the binding's Handler1 on its Changed event.
 */
using System;
using System.Runtime;
using System.Reflection;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Broker_Api_SignalPath
{
    public static Value property_get_quality(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPath)by).Quality);
    }
    
    public static Value property_get_processing_speed(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPath)by).ProcessingSpeed);
    }
    
    public static Value property_get_is_clipping(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPath)by).IsClipping);
    }
    
    public static Value property_get_elements(Binding @as, object by)
    {
        return @as.MakeDynamic(((SignalPath)by).Elements);
    }
    
    /// <summary>
    /// unsubscribe rebuilds an equal delegate from the same Binding and Handler1, so both calls
    /// must receive the same Binding for the handler to be removed.
    /// </summary>
    public static void subscribe(Binding @as, object by)
    {
        ((SignalPath)by).Changed += (Action<SignalPath>)Delegate.CreateDelegate(typeof(Action<SignalPath>), @as, typeof(Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(object) }, null));
    }
    
    public static void unsubscribe(Binding @as, object by)
    {
        ((SignalPath)by).Changed -= (Action<SignalPath>)Delegate.CreateDelegate(typeof(Action<SignalPath>), @as, typeof(Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(object) }, null));
    }
}
