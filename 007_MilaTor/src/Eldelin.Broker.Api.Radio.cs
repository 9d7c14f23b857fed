/// <summary>
/// Publishes radio-level operations to the Zendazo runtime as reflection handles to static helpers
/// on brooexposure_BROKERRadio, each taking the Radio as its first argument. The runtime calls a
/// method entry, gets a one-element MethodBase array and invokes that method itself, supplying the
/// callback arguments. No properties are exposed. subscribe and unsubscribe attach the Binding's
/// Handler1 to the radio's Changed event, in the same way as the Channel adapter.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_Radio
{
	public static System.Reflection.MethodBase[] method_validate_url()
	{
		// Both this entry and constmethod_validate_url resolve the same static helper,
		// constmethod_validate_url(Radio, string), so the two names reach one method.
		return new System.Reflection.MethodBase[]{typeof(Eldelin.Client.Models.brooexposure_BROKERRadio).GetMethod("constmethod_validate_url", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[]{typeof(Eldelin.Broker.Api.Radio), typeof(string)}, null)};
	}

	public static System.Reflection.MethodBase[] constmethod_validate_url()
	{
		return new System.Reflection.MethodBase[]{typeof(Eldelin.Client.Models.brooexposure_BROKERRadio).GetMethod("constmethod_validate_url", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[]{typeof(Eldelin.Broker.Api.Radio), typeof(string)}, null)};
	}

	public static System.Reflection.MethodBase[] method_delete()
	{
		// Deletion here takes a list of channels rather than a single one, plus an Action<string>
		// callback. The lookup yields null if the helper's parameter list changes.
		return new System.Reflection.MethodBase[]{typeof(Eldelin.Client.Models.brooexposure_BROKERRadio).GetMethod("method_delete", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[]{typeof(Eldelin.Broker.Api.Radio), typeof(System.Collections.Generic.IList<Eldelin.Broker.Api.Channel>), typeof(System.Action<string>)}, null)};
	}

	public static System.Reflection.MethodBase[] method_create_or_edit()
	{
		return new System.Reflection.MethodBase[]{typeof(Eldelin.Client.Models.brooexposure_BROKERRadio).GetMethod("method_create_or_edit", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[]{typeof(Eldelin.Broker.Api.Radio), typeof(Eldelin.Broker.Api.ChannelData), typeof(System.Action<string>)}, null)};
	}

	public static System.Reflection.MethodBase[] method_get_channel_data()
	{
		// The callback type Action<string, ChannelData> must match exactly, since GetMethod
		// compares parameter types, not parameter names.
		return new System.Reflection.MethodBase[]{typeof(Eldelin.Client.Models.brooexposure_BROKERRadio).GetMethod("method_get_channel_data", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[]{typeof(Eldelin.Broker.Api.Radio), typeof(Eldelin.Broker.Api.Channel), typeof(System.Action<string, Eldelin.Broker.Api.ChannelData>)}, null)};
	}

	public static System.Reflection.MethodBase[] method_get_new_channel_data()
	{
		// This differs from method_get_channel_data only in its second parameter, which is a
		// string instead of an existing Channel.
		return new System.Reflection.MethodBase[]{typeof(Eldelin.Client.Models.brooexposure_BROKERRadio).GetMethod("method_get_new_channel_data", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[]{typeof(Eldelin.Broker.Api.Radio), typeof(string), typeof(System.Action<string, Eldelin.Broker.Api.ChannelData>)}, null)};
	}

	public static void subscribe(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Radio radio = (Eldelin.Broker.Api.Radio) by;
		radio.Changed += (System.Action<Eldelin.Broker.Api.Radio>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.Radio>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(object)}, null));
	}

	public static void unsubscribe(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Radio radio = (Eldelin.Broker.Api.Radio) by;
		// The delegate is rebuilt for removal. It matches the one from subscribe only when the
		// same Binding is passed.
		radio.Changed -= (System.Action<Eldelin.Broker.Api.Radio>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.Radio>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(object)}, null));
	}
}
