/// <summary>
/// Lets the Zendazo runtime read an Eldelin.Broker.Api.PEQFilter. Eight getters cast the untyped
/// object and wrap a filter property with MakeDynamic. The adapter reaches one mutator,
/// set_enabled, through a reflection lookup on brooexposure_BROKERPEQFilter. subscribe and
/// unsubscribe connect the binding's Handler1 to the filter's Changed event.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_PEQFilter
{
/// <summary>
/// SOS, Remix and ParametricEqualizer are passed to MakeDynamic as the objects they are. No
/// conversion happens here.
/// </summary>
public static Zendazo.Runtime.Value property_get_sos(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQFilter) by).SOS);
}

public static Zendazo.Runtime.Value property_get_remix(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQFilter) by).Remix);
}

public static Zendazo.Runtime.Value property_get_parametric_equalizer(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQFilter) by).ParametricEqualizer);
}

public static Zendazo.Runtime.Value property_get_mute(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQFilter) by).Mute);
}

public static Zendazo.Runtime.Value property_get_is_enabled(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQFilter) by).IsEnabled);
}

public static Zendazo.Runtime.Value property_get_invert_phase(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQFilter) by).InvertPhase);
}

public static Zendazo.Runtime.Value property_get_gain(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQFilter) by).Gain);
}

public static Zendazo.Runtime.Value property_get_delay(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQFilter) by).Delay);
}

/// <summary>
/// Of the properties above, only IsEnabled has a setter entry in this adapter. The lookup needs
/// exactly (filter, bool, Action&lt;string&gt;), and it leaves null in the slot if that method is
/// absent.
/// </summary>
public static System.Reflection.MethodBase[] method_set_enabled()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPEQFilter).GetMethod("method_set_enabled", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.PEQFilter), typeof(bool), typeof(System.Action<string>)}, null);
return result;
}

public static void subscribe(Zendazo.Runtime.Binding @as, object by)
{
((Eldelin.Broker.Api.PEQFilter) (by)).Changed += ((System.Action<Eldelin.Broker.Api.PEQFilter>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.PEQFilter>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null)));
}

/// <summary>
/// Delegate equality on target and method lets this freshly built delegate remove the one that
/// subscribe added.
/// </summary>
public static void unsubscribe(Zendazo.Runtime.Binding @as, object by)
{
((Eldelin.Broker.Api.PEQFilter) (by)).Changed -= ((System.Action<Eldelin.Broker.Api.PEQFilter>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.PEQFilter>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null)));
}
}
