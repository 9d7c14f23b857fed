/// <summary>
/// Lets the Zendazo runtime read and drive an Eldelin.Broker.Api.EqualizerItem, in the same way as
/// the band adapter. Each getter casts the untyped object to the item and wraps the value it reads
/// with Binding.MakeDynamic. Each method_* member returns a one-element MethodBase array that
/// points at a static method on brooexposure_BROKEREqualizerItem, found by name and exact parameter
/// types. subscribe and unsubscribe tie the binding's Handler1 to the item's Changed event. Nothing
/// is cached, so every call repeats the reflection lookup and allocates a new array.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_EqualizerItem
{
/// <summary>
/// The preamp gain is read through the static helper on brooexposure_BROKEREqualizerItem rather
/// than straight from the item. The min and max getters below read the item directly.
/// </summary>
public static Zendazo.Runtime.Value property_get_preamp_gain_db(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKEREqualizerItem.property_get_preamp_gain_db((Eldelin.Broker.Api.EqualizerItem) by));
}

public static Zendazo.Runtime.Value property_get_min_preamp_gain_db(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.EqualizerItem) by).MinPreampGainDb);
}

public static Zendazo.Runtime.Value property_get_max_preamp_gain_db(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.EqualizerItem) by).MaxPreampGainDb);
}

/// <summary>
/// The Bands collection is handed to MakeDynamic as a whole, and nothing here copies it or checks
/// it.
/// </summary>
public static Zendazo.Runtime.Value property_get_bands(Zendazo.Runtime.Binding @as, object by)
{
return @as.MakeDynamic(((Eldelin.Broker.Api.EqualizerItem) by).Bands);
}

/// <summary>
/// Matches (item, double, Action). A helper with another signature is not found, and the slot is
/// then null.
/// </summary>
public static System.Reflection.MethodBase[] method_end_set_preamp_gain_db()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKEREqualizerItem).GetMethod("method_end_set_preamp_gain_db", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.EqualizerItem), typeof(double), typeof(System.Action)}, null);
return result;
}

public static System.Reflection.MethodBase[] method_begin_set_preamp_gain_db()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKEREqualizerItem).GetMethod("method_begin_set_preamp_gain_db", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.EqualizerItem), typeof(double), typeof(System.Action)}, null);
return result;
}

/// <summary>
/// Uses the same lookup as begin/end except that the callback is Action&lt;string&gt;.
/// </summary>
public static System.Reflection.MethodBase[] method_set_preamp_gain_db()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKEREqualizerItem).GetMethod("method_set_preamp_gain_db", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.EqualizerItem), typeof(double), typeof(System.Action<string>)}, null);
return result;
}

/// <summary>
/// The reset helper takes only the item and an Action&lt;string&gt;. No value is passed.
/// </summary>
public static System.Reflection.MethodBase[] method_reset_all()
{
System.Reflection.MethodBase[] result = new System.Reflection.MethodBase[1];
result[0] = typeof(Eldelin.Client.Models.brooexposure_BROKEREqualizerItem).GetMethod("method_reset_all", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {typeof(Eldelin.Broker.Api.EqualizerItem), typeof(System.Action<string>)}, null);
return result;
}

public static void subscribe(Zendazo.Runtime.Binding @as, object by)
{
((Eldelin.Broker.Api.EqualizerItem) (by)).Changed += ((System.Action<Eldelin.Broker.Api.EqualizerItem>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.EqualizerItem>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null)));
}

public static void unsubscribe(Zendazo.Runtime.Binding @as, object by)
{
((Eldelin.Broker.Api.EqualizerItem) (by)).Changed -= ((System.Action<Eldelin.Broker.Api.EqualizerItem>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.EqualizerItem>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null)));
}
}
