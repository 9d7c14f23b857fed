/// <summary>
/// Lets the Zendazo runtime read a broker Channel and react to its changes. Every getter casts the
/// untyped target to Channel, reads one value and wraps it with the Binding's MakeDynamic, so the
/// runtime only receives Value objects. Deletion is not called here: the runtime gets a reflection
/// handle to a static helper and invokes it itself. subscribe and unsubscribe attach and detach the
/// Binding's Handler1 on the channel's Changed event. A detach only finds the handler when it is
/// given the same Binding that subscribe used.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_Channel
{
	public static Zendazo.Runtime.Value property_get_import_date(Zendazo.Runtime.Binding @as, object by)
	{
		// A non-Channel target makes this cast throw InvalidCastException. A null target passes
		// the cast and fails on the member read instead. Every getter in this adapter starts the
		// same way.
		Eldelin.Broker.Api.Channel channel = (Eldelin.Broker.Api.Channel) by;
		// The import date is the one value not read straight off a Channel property. It comes from
		// the static helper brooexposure_Channel.property_get_import_date, so how the date is
		// derived is decided there and not in this adapter.
		return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_Channel.property_get_import_date(channel));
	}

	public static Zendazo.Runtime.Value property_get_website(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Channel channel = (Eldelin.Broker.Api.Channel) by;
		return @as.MakeDynamic(channel.Website);
	}

	public static Zendazo.Runtime.Value property_get_type(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Channel channel = (Eldelin.Broker.Api.Channel) by;
		return @as.MakeDynamic(channel.Type);
	}

	public static Zendazo.Runtime.Value property_get_slogan(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Channel channel = (Eldelin.Broker.Api.Channel) by;
		return @as.MakeDynamic(channel.Slogan);
	}

	public static Zendazo.Runtime.Value property_get_name(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Channel channel = (Eldelin.Broker.Api.Channel) by;
		return @as.MakeDynamic(channel.Name);
	}

	public static Zendazo.Runtime.Value property_get_language(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Channel channel = (Eldelin.Broker.Api.Channel) by;
		return @as.MakeDynamic(channel.Language);
	}

	public static Zendazo.Runtime.Value property_get_is_editable(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Channel channel = (Eldelin.Broker.Api.Channel) by;
		return @as.MakeDynamic(channel.IsEditable);
	}

	public static Zendazo.Runtime.Value property_get_is_deletable(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Channel channel = (Eldelin.Broker.Api.Channel) by;
		return @as.MakeDynamic(channel.IsDeletable);
	}

	public static Zendazo.Runtime.Value property_get_in_library(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Channel channel = (Eldelin.Broker.Api.Channel) by;
		return @as.MakeDynamic(channel.InLibrary);
	}

	public static Zendazo.Runtime.Value property_get_image(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Channel channel = (Eldelin.Broker.Api.Channel) by;
		return @as.MakeDynamic(channel.Image);
	}

	public static Zendazo.Runtime.Value property_get_genres(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Channel channel = (Eldelin.Broker.Api.Channel) by;
		return @as.MakeDynamic(channel.Genres);
	}

	public static Zendazo.Runtime.Value property_get_frequency(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Channel channel = (Eldelin.Broker.Api.Channel) by;
		return @as.MakeDynamic(channel.Frequency);
	}

	public static Zendazo.Runtime.Value property_get_description(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Channel channel = (Eldelin.Broker.Api.Channel) by;
		return @as.MakeDynamic(channel.Description);
	}

	public static Zendazo.Runtime.Value property_get_content_location(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Channel channel = (Eldelin.Broker.Api.Channel) by;
		return @as.MakeDynamic(channel.ContentLocation);
	}

	public static Zendazo.Runtime.Value property_get_channel_id(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Channel channel = (Eldelin.Broker.Api.Channel) by;
		return @as.MakeDynamic(channel.ChannelId);
	}

	public static Zendazo.Runtime.Value property_get_broadcast_location(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Channel channel = (Eldelin.Broker.Api.Channel) by;
		return @as.MakeDynamic(channel.BroadcastLocation);
	}

	public static Zendazo.Runtime.Value property_get_band(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Channel channel = (Eldelin.Broker.Api.Channel) by;
		return @as.MakeDynamic(channel.Band);
	}

	public static System.Reflection.MethodBase[] method_delete()
	{
		// GetMethod must find a static method_delete on brooexposure_Channel whose parameters are
		// exactly (Channel, Action<string>). After a rename or a signature change it returns null,
		// and the array then holds that null. The runtime has to supply the Action<string>
		// argument when it invokes the method.
		return new System.Reflection.MethodBase[]{typeof(Eldelin.Client.Models.brooexposure_Channel).GetMethod("method_delete", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[]{typeof(Eldelin.Broker.Api.Channel), typeof(System.Action<string>)}, null)};
	}

	public static void subscribe(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Channel channel = (Eldelin.Broker.Api.Channel) by;
		// Handler1 takes object, yet it can be bound as an Action<Channel> because delegate
		// creation accepts a reference-type parameter through contravariance. The delegate is
		// closed over @as, so Changed notifications reach this particular Binding. Non-public is
		// included in the flags, so Handler1 need not be public.
		channel.Changed += (System.Action<Eldelin.Broker.Api.Channel>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.Channel>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(object)}, null));
	}

	public static void unsubscribe(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Channel channel = (Eldelin.Broker.Api.Channel) by;
		// A new delegate is built here instead of reusing the one from subscribe. Removal still
		// works because delegates with the same target and method compare equal. If no matching
		// handler is attached, the removal does nothing. After two subscribes, one call removes
		// only one of the two handlers.
		channel.Changed -= (System.Action<Eldelin.Broker.Api.Channel>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.Channel>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(object)}, null));
	}
}
