/// <summary>
/// Lets the Zendazo runtime work with a single Eldelin.Broker.Api.PEQRemixRule. The getters cast
/// the untyped object and wrap OutputChannel, InvertPhase, InputChannel or GainDb with MakeDynamic.
/// Each of the four settable values has a method_set_* entry, which returns a one-element
/// MethodBase array resolved on brooexposure_BROKERPEQRemixRule by name and exact parameter types.
/// subscribe and unsubscribe connect the binding's Handler1 to the rule's Changed event.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_PEQRemixRule
{
/// <summary>
/// If by is not a PEQRemixRule, the cast throws before MakeDynamic runs.
/// </summary>
public static Zendazo.Runtime.Value property_get_output_channel(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQRemixRule) by).OutputChannel);
}

public static Zendazo.Runtime.Value property_get_invert_phase(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQRemixRule) by).InvertPhase);
}

public static Zendazo.Runtime.Value property_get_input_channel(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQRemixRule) by).InputChannel);
}

public static Zendazo.Runtime.Value property_get_gain_db(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQRemixRule) by).GainDb);
}

/// <summary>
/// Matches (rule, bool, Action&lt;string&gt;). If GetMethod finds nothing, it returns null and the
/// slot holds null.
/// </summary>
public static System.Reflection.MethodBase[] method_set_invert_phase()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPEQRemixRule).GetMethod("method_set_invert_phase", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.PEQRemixRule), typeof(bool), typeof(System.Action<string>)}, null);
return result;
}

/// <summary>
/// Has the same parameter list as set_input_channel, so the name string is the only thing that
/// picks the output helper.
/// </summary>
public static System.Reflection.MethodBase[] method_set_output_channel()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPEQRemixRule).GetMethod("method_set_output_channel", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.PEQRemixRule), typeof(Eldelin.Broker.Api.DspChannel), typeof(System.Action<string>)}, null);
return result;
}

/// <summary>
/// Takes a DspChannel and an Action&lt;string&gt; after the rule. This mirrors the output-channel
/// lookup above.
/// </summary>
public static System.Reflection.MethodBase[] method_set_input_channel()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPEQRemixRule).GetMethod("method_set_input_channel", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.PEQRemixRule), typeof(Eldelin.Broker.Api.DspChannel), typeof(System.Action<string>)}, null);
return result;
}

/// <summary>
/// Matches a double gain. The lookup does no range check, so that is left to the helper it finds.
/// </summary>
public static System.Reflection.MethodBase[] method_set_gain_db()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPEQRemixRule).GetMethod("method_set_gain_db", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.PEQRemixRule), typeof(double), typeof(System.Action<string>)}, null);
return result;
}

public static void subscribe(Zendazo.Runtime.Binding @as, object by)
{
((Eldelin.Broker.Api.PEQRemixRule) (by)).Changed += ((System.Action<Eldelin.Broker.Api.PEQRemixRule>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.PEQRemixRule>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null)));
}

/// <summary>
/// A new delegate with the same target and method removes one matching subscription.
/// </summary>
public static void unsubscribe(Zendazo.Runtime.Binding @as, object by)
{
((Eldelin.Broker.Api.PEQRemixRule) (by)).Changed -= ((System.Action<Eldelin.Broker.Api.PEQRemixRule>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.PEQRemixRule>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null)));
}
}
