/// <summary>
/// Gives the Zendazo runtime read and write access to a ChannelData object. Getters cast the
/// untyped target and wrap one property with MakeDynamic. Setters cast the target, turn the
/// incoming Value into the property's declared type with CoerceValue, cast the result and assign
/// it. Every property read here has a matching setter. Unlike the Channel adapter, this one wires
/// no change event.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_ChannelData
{
	public static Zendazo.Runtime.Value property_get_website(Zendazo.Runtime.Binding @as, object by)
	{
		// A wrong target type throws InvalidCastException here, and a null one fails on the
		// property read. All the accessors below share this opening step.
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		return @as.MakeDynamic(data.Website);
	}

	public static Zendazo.Runtime.Value property_get_source_ids(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		// SourceIds is handed to MakeDynamic as the list object the property returns, without
		// conversion. Its element type is System.Sooid.
		return @as.MakeDynamic(data.SourceIds);
	}

	public static Zendazo.Runtime.Value property_get_slogan(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		return @as.MakeDynamic(data.Slogan);
	}

	public static Zendazo.Runtime.Value property_get_name(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		return @as.MakeDynamic(data.Name);
	}

	public static Zendazo.Runtime.Value property_get_media_urls(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		return @as.MakeDynamic(data.MediaUrls);
	}

	public static Zendazo.Runtime.Value property_get_language(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		return @as.MakeDynamic(data.Language);
	}

	public static Zendazo.Runtime.Value property_get_image(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		return @as.MakeDynamic(data.Image);
	}

	public static Zendazo.Runtime.Value property_get_genres(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		return @as.MakeDynamic(data.Genres);
	}

	public static Zendazo.Runtime.Value property_get_frequency(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		return @as.MakeDynamic(data.Frequency);
	}

	public static Zendazo.Runtime.Value property_get_description(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		return @as.MakeDynamic(data.Description);
	}

	public static Zendazo.Runtime.Value property_get_broadcast_location(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		return @as.MakeDynamic(data.BroadcastLocation);
	}

	public static Zendazo.Runtime.Value property_get_band(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		return @as.MakeDynamic(data.Band);
	}

	public static void property_set_website(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
	{
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		// CoerceValue is asked for a string, and the cast then checks what came back. An object of
		// another type throws InvalidCastException, while null passes and is stored as null. The
		// other setters repeat this with their own target types.
		data.Website = (string) @as.CoerceValue(@do, typeof(string));
	}

	public static void property_set_source_ids(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
	{
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		// The requested type is the interface IList<System.Sooid>. Whatever list object
		// CoerceValue returns is passed to the property setter as is.
		data.SourceIds = (System.Collections.Generic.IList<System.Sooid>) @as.CoerceValue(@do, typeof(System.Collections.Generic.IList<System.Sooid>));
	}

	public static void property_set_slogan(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
	{
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		data.Slogan = (string) @as.CoerceValue(@do, typeof(string));
	}

	public static void property_set_name(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
	{
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		data.Name = (string) @as.CoerceValue(@do, typeof(string));
	}

	public static void property_set_media_urls(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
	{
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		// MediaUrls and Genres both coerce to IList<string>. The runtime value must come back from
		// CoerceValue as an IList<string>, or the cast throws.
		data.MediaUrls = (System.Collections.Generic.IList<string>) @as.CoerceValue(@do, typeof(System.Collections.Generic.IList<string>));
	}

	public static void property_set_language(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
	{
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		data.Language = (string) @as.CoerceValue(@do, typeof(string));
	}

	public static void property_set_image(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
	{
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		// Image is the one setter whose target is a broker type, Eldelin.Broker.Api.Image, rather
		// than a string or a list. CoerceValue must therefore produce that object from the runtime
		// value.
		data.Image = (Eldelin.Broker.Api.Image) @as.CoerceValue(@do, typeof(Eldelin.Broker.Api.Image));
	}

	public static void property_set_genres(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
	{
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		data.Genres = (System.Collections.Generic.IList<string>) @as.CoerceValue(@do, typeof(System.Collections.Generic.IList<string>));
	}

	public static void property_set_frequency(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
	{
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		data.Frequency = (string) @as.CoerceValue(@do, typeof(string));
	}

	public static void property_set_description(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
	{
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		data.Description = (string) @as.CoerceValue(@do, typeof(string));
	}

	public static void property_set_broadcast_location(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
	{
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		data.BroadcastLocation = (string) @as.CoerceValue(@do, typeof(string));
	}

	public static void property_set_band(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
	{
		Eldelin.Broker.Api.ChannelData data = (Eldelin.Broker.Api.ChannelData) by;
		// Band, like most fields here, coerces to string. It is stored only if CoerceValue returns
		// a string or null for it.
		data.Band = (string) @as.CoerceValue(@do, typeof(string));
	}
}
