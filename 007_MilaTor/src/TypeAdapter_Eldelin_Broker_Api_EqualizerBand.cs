/// <summary>
/// Lets the Zendazo runtime read and drive an Eldelin.Broker.Api.EqualizerBand. Each getter
/// receives the band as an untyped object, casts it, and wraps the value it reads with
/// Binding.MakeDynamic. The method_* members do not call anything themselves; each one returns a
/// reflected handle to a static method on brooexposure_BROKEREqualizerBand, and the caller invokes
/// that handle. subscribe and unsubscribe connect the binding's Handler1 to the band's Changed
/// event, or disconnect it.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_EqualizerBand
{
/// <summary>
/// The gain is not read from a band property. It comes from the static helper on
/// brooexposure_BROKEREqualizerBand, and its result is then wrapped. A by that is not an
/// EqualizerBand makes the cast throw.
/// </summary>
public static Zendazo.Runtime.Value property_get_gain_db(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKEREqualizerBand.property_get_gain_db((Eldelin.Broker.Api.EqualizerBand) by));
}

public static Zendazo.Runtime.Value property_get_min_gain_db(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.EqualizerBand) by).MinGainDb);
}

public static Zendazo.Runtime.Value property_get_max_gain_db(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.EqualizerBand) by).MaxGainDb);
}

public static Zendazo.Runtime.Value property_get_frequency(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.EqualizerBand) by).Frequency);
}

/// <summary>
/// Matches the helper by name and by the exact parameter list (band, double, Action). If nothing
/// matches, GetMethod returns null, so the one-element array can hold null.
/// </summary>
public static System.Reflection.MethodBase[] method_end_set_gain_db()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKEREqualizerBand).GetMethod("method_end_set_gain_db", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.EqualizerBand), typeof(double), typeof(System.Action)}, null);
return result;
}

public static System.Reflection.MethodBase[] method_begin_set_gain_db()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKEREqualizerBand).GetMethod("method_begin_set_gain_db", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.EqualizerBand), typeof(double), typeof(System.Action)}, null);
return result;
}

/// <summary>
/// This lookup differs from the begin/end pair only in the callback type, Action&lt;string&gt;.
/// </summary>
public static System.Reflection.MethodBase[] method_set_gain_db()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKEREqualizerBand).GetMethod("method_set_gain_db", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.EqualizerBand), typeof(double), typeof(System.Action<string>)}, null);
return result;
}

public static void subscribe(Zendazo.Runtime.Binding @as, object by)
{
((Eldelin.Broker.Api.EqualizerBand) (by)).Changed += ((System.Action<Eldelin.Broker.Api.EqualizerBand>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.EqualizerBand>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null)));
}

public static void unsubscribe(Zendazo.Runtime.Binding @as, object by)
{
((Eldelin.Broker.Api.EqualizerBand) (by)).Changed -= ((System.Action<Eldelin.Broker.Api.EqualizerBand>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.EqualizerBand>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null)));
}
}
