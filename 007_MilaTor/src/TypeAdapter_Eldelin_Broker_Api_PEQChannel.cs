/// <summary>
/// Lets the Zendazo runtime read an Eldelin.Broker.Api.PEQChannel. It can also reach one mutator,
/// found by reflection on brooexposure_BROKERPEQChannel. The getters cast the object, read
/// IsHidden, IsEnabled or Channel, and wrap the value with MakeDynamic.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_PEQChannel
{
public static Zendazo.Runtime.Value property_get_is_hidden(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQChannel) by).IsHidden);
}

public static Zendazo.Runtime.Value property_get_is_enabled(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQChannel) by).IsEnabled);
}

public static Zendazo.Runtime.Value property_get_channel(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQChannel) by).Channel);
}

/// <summary>
/// Returns one slot holding the static helper that matches (channel, bool, Action&lt;string&gt;).
/// If no such method exists, the slot is null.
/// </summary>
public static System.Reflection.MethodBase[] method_set_enabled()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPEQChannel).GetMethod("method_set_enabled", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.PEQChannel), typeof(bool), typeof(System.Action<string>)}, null);
return result;
}

public static void subscribe(Zendazo.Runtime.Binding @as, object by)
{
((Eldelin.Broker.Api.PEQChannel) (by)).Changed += ((System.Action<Eldelin.Broker.Api.PEQChannel>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.PEQChannel>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null)));
}

public static void unsubscribe(Zendazo.Runtime.Binding @as, object by)
{
((Eldelin.Broker.Api.PEQChannel) (by)).Changed -= ((System.Action<Eldelin.Broker.Api.PEQChannel>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.PEQChannel>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null)));
}
}
