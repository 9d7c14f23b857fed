/*
 * Exposes a broker queue to the Zendazo runtime through static adapter members that each take a
 * Binding and a target object and cast the object to Queue. The property getters read one value
 * and wrap it with the binding's MakeDynamic. The method entries return MethodBase arrays found by
 * reflection: some point at static helpers on brooexposure_BROKERQueue that take the queue as
 * their first argument, and others point at instance methods on Queue. subscribe and unsubscribe
 * attach and detach the binding's Handler1 on the queue's Changed event.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Runtime;
using System.Reflection;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Broker_Api_Queue
{
    /// <summary>
    /// Unlike the other getters, this one gets the index from a static helper on
    /// brooexposure_BROKERQueue rather than from a property on the queue. An object that is not a
    /// Queue throws InvalidCastException at the cast.
    /// </summary>
    public static Value property_get_current_item_index(Binding @as, object by)
    {
        return @as.MakeDynamic(brooexposure_BROKERQueue.property_get_current_item_index(((Eldelin.Broker.Api.Queue)by)));
    }
    
    public static Value property_get_track_count_remaining(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Queue)by).TrackCountRemaining);
    }
    
    public static Value property_get_length_seconds_remaining(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Queue)by).LengthSecondsRemaining);
    }
    
    public static Value property_get_length_seconds(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Queue)by).LengthSeconds);
    }
    
    public static Value property_get_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Broker.Api.Queue)by).Count);
    }
    
    /// <summary>
    /// Each method_ entry returns a one-element array. GetMethod matches the exact parameter list,
    /// so if the helper's signature changes, the element becomes null instead of the lookup
    /// failing. Here the queue comes first and an Action&lt;string&gt; comes last, after a
    /// QueueItemBrowser, three ints and a bool.
    /// </summary>
    public static MethodBase[] method_move_items()
    {
        MethodBase[] ms = new MethodBase[1];
        ms[0] = typeof(brooexposure_BROKERQueue).GetMethod("method_move_items", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Queue), typeof(QueueItemBrowser), typeof(int), typeof(int), typeof(int), typeof(bool), typeof(Action<string>) }, null);
        return ms;
    }
    
    public static MethodBase[] method_move_item()
    {
        MethodBase[] ms = new MethodBase[1];
        ms[0] = typeof(brooexposure_BROKERQueue).GetMethod("method_move_item", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Queue), typeof(QueueItemBrowser), typeof(int), typeof(int), typeof(Action<string>) }, null);
        return ms;
    }
    
    /// <summary>
    /// This helper hands back its result through an Action&lt;string, QueueItemBrowser&gt; callback
    /// instead of a return value.
    /// </summary>
    public static MethodBase[] method_get_item_browser()
    {
        MethodBase[] ms = new MethodBase[1];
        ms[0] = typeof(brooexposure_BROKERQueue).GetMethod("method_get_item_browser", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Queue), typeof(Action<string, QueueItemBrowser>) }, null);
        return ms;
    }
    
    public static MethodBase[] method_play_now()
    {
        MethodBase[] ms = new MethodBase[1];
        ms[0] = typeof(brooexposure_BROKERQueue).GetMethod("method_play_now", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Queue), typeof(object) }, null);
        return ms;
    }
    
    public static MethodBase[] method_skip_to()
    {
        MethodBase[] ms = new MethodBase[1];
        ms[0] = typeof(brooexposure_BROKERQueue).GetMethod("method_skip_to", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Queue), typeof(object) }, null);
        return ms;
    }
    
    /// <summary>
    /// RemoveItems and RemoveAll are instance methods looked up on Queue itself, so the queue is
    /// the invocation target rather than an argument.
    /// </summary>
    public static MethodBase[] method_remove_items()
    {
        MethodBase[] ms = new MethodBase[1];
        ms[0] = typeof(Eldelin.Broker.Api.Queue).GetMethod("RemoveItems", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(IEnumerable<TransportItem>) }, null);
        return ms;
    }
    
    public static MethodBase[] method_remove_all()
    {
        MethodBase[] ms = new MethodBase[1];
        ms[0] = typeof(Eldelin.Broker.Api.Queue).GetMethod("RemoveAll", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null);
        return ms;
    }
    
    /// <summary>
    /// The delegate is bound to this Binding's Handler1(object). That method can serve as an
    /// Action&lt;Queue&gt; because Queue is a reference type and delegate binding accepts a wider
    /// parameter type.
    /// </summary>
    public static void subscribe(Binding @as, object by)
    {
        ((Eldelin.Broker.Api.Queue)by).Changed += (Action<Eldelin.Broker.Api.Queue>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.Queue>), @as, typeof(Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(object) }, null));
    }
    
    /// <summary>
    /// A newly created delegate with the same target and method compares equal to the one added in
    /// subscribe, so -= removes it. This works only when the same Binding instance that subscribed
    /// is passed.
    /// </summary>
    public static void unsubscribe(Binding @as, object by)
    {
        ((Eldelin.Broker.Api.Queue)by).Changed -= (Action<Eldelin.Broker.Api.Queue>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.Queue>), @as, typeof(Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(object) }, null));
    }
}
