/// <summary>
/// Lets the Zendazo runtime work with an Eldelin.Broker.Api.PEQSOS. The getters cast the untyped
/// object and wrap Channels or one of the coefficients B2, B1, B0, A2 and A1 with MakeDynamic. Each
/// coefficient has a method_set_* entry that returns a reflected handle to a static method on
/// brooexposure_BROKERPEQSOS, taking the object, a double and an Action&lt;string&gt;. subscribe
/// and unsubscribe connect the binding's Handler1 to the object's Changed event. Every call repeats
/// its reflection lookup, because nothing is cached.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_PEQSOS
{
/// <summary>
/// Channels is only read in this adapter, and no method_set_* entry exists for it.
/// </summary>
public static Zendazo.Runtime.Value property_get_channels(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQSOS) by).Channels);
}

/// <summary>
/// The coefficient getters differ only in the property they read. Each one wraps the value with
/// MakeDynamic and does not convert or check it.
/// </summary>
public static Zendazo.Runtime.Value property_get_b2(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQSOS) by).B2);
}

public static Zendazo.Runtime.Value property_get_b1(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQSOS) by).B1);
}

public static Zendazo.Runtime.Value property_get_b0(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQSOS) by).B0);
}

public static Zendazo.Runtime.Value property_get_a2(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQSOS) by).A2);
}

public static Zendazo.Runtime.Value property_get_a1(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.PEQSOS) by).A1);
}

/// <summary>
/// The five coefficient lookups share one parameter list (PEQSOS, double, Action&lt;string&gt;), so
/// only the name string picks the helper. If that name is wrong, GetMethod returns null into the
/// slot and nothing throws here.
/// </summary>
public static System.Reflection.MethodBase[] method_set_b2()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPEQSOS).GetMethod("method_set_b2", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.PEQSOS), typeof(double), typeof(System.Action<string>)}, null);
return result;
}

public static System.Reflection.MethodBase[] method_set_b1()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPEQSOS).GetMethod("method_set_b1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.PEQSOS), typeof(double), typeof(System.Action<string>)}, null);
return result;
}

public static System.Reflection.MethodBase[] method_set_b0()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPEQSOS).GetMethod("method_set_b0", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.PEQSOS), typeof(double), typeof(System.Action<string>)}, null);
return result;
}

public static System.Reflection.MethodBase[] method_set_a2()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPEQSOS).GetMethod("method_set_a2", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.PEQSOS), typeof(double), typeof(System.Action<string>)}, null);
return result;
}

/// <summary>
/// Each call allocates a new one-element array, so callers that invoke this often repeat the
/// reflection lookup.
/// </summary>
public static System.Reflection.MethodBase[] method_set_a1()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPEQSOS).GetMethod("method_set_a1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.PEQSOS), typeof(double), typeof(System.Action<string>)}, null);
return result;
}

public static void subscribe(Zendazo.Runtime.Binding @as, object by)
{
((Eldelin.Broker.Api.PEQSOS) (by)).Changed += ((System.Action<Eldelin.Broker.Api.PEQSOS>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.PEQSOS>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null)));
}

public static void unsubscribe(Zendazo.Runtime.Binding @as, object by)
{
((Eldelin.Broker.Api.PEQSOS) (by)).Changed -= ((System.Action<Eldelin.Broker.Api.PEQSOS>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.PEQSOS>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null)));
}
}
