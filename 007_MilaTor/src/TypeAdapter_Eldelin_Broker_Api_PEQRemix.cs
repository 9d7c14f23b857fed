/// <summary>
/// Lets the Zendazo runtime work with an Eldelin.Broker.Api.PEQRemix. Its getters wrap the Rules
/// and Channels collections with MakeDynamic. Its method_* members return reflected handles for
/// creating and removing rules on brooexposure_BROKERPEQRemix. subscribe and unsubscribe tie
/// Handler1 to the remix's Changed event.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_PEQRemix
{
public static Zendazo.Runtime.Value property_get_rules(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQRemix) by).Rules);
}

public static Zendazo.Runtime.Value property_get_channels(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQRemix) by).Channels);
}

/// <summary>
/// Matches a helper taking the remix, two DspChannel values, a double and an Action&lt;string&gt;,
/// in that order. Any other order or type leaves null in the slot.
/// </summary>
public static System.Reflection.MethodBase[] method_create_rule()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPEQRemix).GetMethod("method_create_rule", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.PEQRemix), typeof(Eldelin.Broker.Api.DspChannel), typeof(Eldelin.Broker.Api.DspChannel), typeof(double), typeof(System.Action<string>)}, null);
return result;
}

/// <summary>
/// Takes the rules to remove as an IList&lt;PEQRemixRule&gt;, and that type has to match exactly.
/// </summary>
public static System.Reflection.MethodBase[] method_remove_rules()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPEQRemix).GetMethod("method_remove_rules", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.PEQRemix), typeof(System.Collections.Generic.IList<Eldelin.Broker.Api.PEQRemixRule>), typeof(System.Action<string>)}, null);
return result;
}

/// <summary>
/// CreateDelegate throws if Binding has no instance Handler1(object).
/// </summary>
public static void subscribe(Zendazo.Runtime.Binding @as, object by)
{
((Eldelin.Broker.Api.PEQRemix) (by)).Changed += ((System.Action<Eldelin.Broker.Api.PEQRemix>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.PEQRemix>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null)));
}

public static void unsubscribe(Zendazo.Runtime.Binding @as, object by)
{
((Eldelin.Broker.Api.PEQRemix) (by)).Changed -= ((System.Action<Eldelin.Broker.Api.PEQRemix>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.PEQRemix>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null)));
}
}
