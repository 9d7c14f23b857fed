// x:fullname Eldelin.Broker.Api.Swim

using System;
using System.Collections.Generic;
using System.Reflection;
using Zendazo.Runtime;

// return type is an adaptable type
// input type is adaptable
// property_get_supports_get_log returns bindable type
// property_get_supports_familiarity returns bindable type
// property_get_is_recomputing returns bindable type
// property_get_is_enabled returns bindable type
// property_get_familiarity returns bindable type
// property_get_description returns bindable type
public static class TypeAdapter_Eldelin_Broker_Api_Swim
{
    /// <summary>
    /// Every getter here follows the cast, read, MakeDynamic pattern. A null target throws
    /// NullReferenceException, and a target of another type throws InvalidCastException.
    /// </summary>
    public static Value property_get_supports_get_log(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.Swim)(by)).SupportsGetLog);
    }
    public static Value property_get_supports_familiarity(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.Swim)(by)).SupportsFamiliarity);
    }
    public static Value property_get_is_recomputing(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.Swim)(by)).IsRecomputing);
    }
    public static Value property_get_is_enabled(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.Swim)(by)).IsEnabled);
    }
    public static Value property_get_familiarity(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.Swim)(by)).Familiarity);
    }
    public static Value property_get_description(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Broker.Api.Swim)(by)).Description);
    }
    /// <summary>
    /// Looks up the static helper on brooexposure_BROKERSwim, which takes the Swim first and an
    /// Action&lt;string, SwimItemBrowser&gt; last. If the Type array does not match exactly,
    /// GetMethod returns null inside the returned array.
    /// </summary>
    public static MethodBase[] method_get_item_browser()
    {
        return new MethodBase[] { typeof(global::Eldelin.Client.Models.brooexposure_BROKERSwim).GetMethod("method_get_item_browser", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static), null, new Type[] { typeof(global::Eldelin.Broker.Api.Swim), typeof(global::System.Action<string, global::Eldelin.Client.Models.SwimItemBrowser>) }, null) };
    }
    public static MethodBase[] method_dump_log()
    {
        return new MethodBase[] { typeof(global::Eldelin.Client.Models.brooexposure_BROKERSwim).GetMethod("method_dump_log", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static), null, new Type[] { typeof(global::Eldelin.Broker.Api.Swim), typeof(global::System.Action<string>) }, null) };
    }
    public static MethodBase[] method_set_familiarity()
    {
        // The value parameter is typed System.Double, so the lookup matches only a helper declared
        // with double in that position.
        return new MethodBase[] { typeof(global::Eldelin.Client.Models.brooexposure_BROKERSwim).GetMethod("method_set_familiarity", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static), null, new Type[] { typeof(global::Eldelin.Broker.Api.Swim), typeof(global::System.Double), typeof(global::System.Action<string>) }, null) };
    }
    /// <summary>
    /// From here on, the lookups target instance methods on Swim itself rather than static helpers.
    /// The Swim is the receiver and is not in the Type array, and only BindingFlags.Instance is
    /// set.
    /// </summary>
    public static MethodBase[] method_thumbs_up()
    {
        // ThumbsUp and ThumbsDown share one parameter list, a single TransportItem, so these two
        // lookups differ only by name.
        return new MethodBase[] { typeof(global::Eldelin.Broker.Api.Swim).GetMethod("ThumbsUp", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[] { typeof(global::Eldelin.Broker.Api.TransportItem) }, null) };
    }
    public static MethodBase[] method_thumbs_down()
    {
        return new MethodBase[] { typeof(global::Eldelin.Broker.Api.Swim).GetMethod("ThumbsDown", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[] { typeof(global::Eldelin.Broker.Api.TransportItem) }, null) };
    }
    public static MethodBase[] method_remove_items()
    {
        // RemoveItems is looked up with IEnumerable<TransportItem>, not with an IList like some of
        // the Playlist helpers.
        return new MethodBase[] { typeof(global::Eldelin.Broker.Api.Swim).GetMethod("RemoveItems", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[] { typeof(global::System.Collections.Generic.IEnumerable<global::Eldelin.Broker.Api.TransportItem>) }, null) };
    }
    public static MethodBase[] method_clear()
    {
        // The empty Type array selects only the parameterless Clear overload.
        return new MethodBase[] { typeof(global::Eldelin.Broker.Api.Swim).GetMethod("Clear", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[] {  }, null) };
    }
    public static void subscribe(Binding @as, object by)
    {
        global::Eldelin.Broker.Api.Swim value = (global::Eldelin.Broker.Api.Swim)by;
        {
            value.Changed += (global::System.Action<global::Eldelin.Broker.Api.Swim>)Delegate.CreateDelegate(typeof(global::System.Action<global::Eldelin.Broker.Api.Swim>), @as, typeof(Binding).GetMethod("Handler1", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[] { typeof(object) }, null));
        }
    }
    /// <summary>
    /// Rebuilds an equal delegate, same target and same method, so -= removes one handler added by
    /// subscribe.
    /// </summary>
    public static void unsubscribe(Binding @as, object by)
    {
        global::Eldelin.Broker.Api.Swim value = (global::Eldelin.Broker.Api.Swim)by;
        {
            value.Changed -= (global::System.Action<global::Eldelin.Broker.Api.Swim>)Delegate.CreateDelegate(typeof(global::System.Action<global::Eldelin.Broker.Api.Swim>), @as, typeof(Binding).GetMethod("Handler1", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[] { typeof(object) }, null));
        }
    }
}
