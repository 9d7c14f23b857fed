/// <summary>
/// Lets the Zendazo runtime work with an Eldelin.Broker.Api.PEQItem, which holds a list of filters.
/// The getters read ShowAllChannels, Filters and AddFilterTypes and wrap each value with
/// MakeDynamic. The method_* members return reflected handles to static methods on
/// brooexposure_BROKERPEQItem for toggling the channel view, adding filters, and removing or
/// reordering them. subscribe and unsubscribe connect Handler1 to the item's Changed event.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_PEQItem
{
public static Zendazo.Runtime.Value property_get_show_all_channels(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQItem) by).ShowAllChannels);
}

public static Zendazo.Runtime.Value property_get_filters(Zendazo.Runtime.Binding @as, object by)
{
// Filters is wrapped as the item returns it. Nothing here copies or filters it.
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQItem) by).Filters);
}

public static Zendazo.Runtime.Value property_get_add_filter_types(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQItem) by).AddFilterTypes);
}

public static System.Reflection.MethodBase[] method_set_show_all_channels()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPEQItem).GetMethod("method_set_show_all_channels", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.PEQItem), typeof(bool), typeof(System.Action<string>)}, null);
return result;
}

/// <summary>
/// add_filter is the only helper here whose callback takes a PEQFilter rather than a string. Its
/// other parameters are the item and a string. If no method has exactly that list, the slot is
/// null.
/// </summary>
public static System.Reflection.MethodBase[] method_add_filter()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPEQItem).GetMethod("method_add_filter", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.PEQItem), typeof(string), typeof(System.Action<Eldelin.Broker.Api.PEQFilter>)}, null);
return result;
}

/// <summary>
/// Takes an IList&lt;PEQFilter&gt;. The parameter type must be IList itself, because a helper
/// declared with a List or an array would not match.
/// </summary>
public static System.Reflection.MethodBase[] method_remove_filters()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPEQItem).GetMethod("method_remove_filters", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.PEQItem), typeof(System.Collections.Generic.IList<Eldelin.Broker.Api.PEQFilter>), typeof(System.Action<string>)}, null);
return result;
}

/// <summary>
/// Has the same parameter list as remove_filters, so only the name passed to GetMethod tells the
/// two apart.
/// </summary>
public static System.Reflection.MethodBase[] method_reorder_filters()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPEQItem).GetMethod("method_reorder_filters", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.PEQItem), typeof(System.Collections.Generic.IList<Eldelin.Broker.Api.PEQFilter>), typeof(System.Action<string>)}, null);
return result;
}

public static void subscribe(Zendazo.Runtime.Binding @as, object by)
{
((Eldelin.Broker.Api.PEQItem) (by)).Changed += ((System.Action<Eldelin.Broker.Api.PEQItem>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.PEQItem>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null)));
}

public static void unsubscribe(Zendazo.Runtime.Binding @as, object by)
{
((Eldelin.Broker.Api.PEQItem) (by)).Changed -= ((System.Action<Eldelin.Broker.Api.PEQItem>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.PEQItem>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null)));
}
}
