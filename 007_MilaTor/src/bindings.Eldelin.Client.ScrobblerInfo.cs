/*
 * Exposes the image, name and username of a ScrobblerInfo to the Zendazo runtime as read-only
 * values. Each getter casts the untyped target, which throws InvalidCastException for any other
 * type.
 */
using Eldelin.Client;
/// <summary>
/// Adapts ScrobblerInfo
/// </summary>
public static class TypeAdapter_Eldelin_Client_ScrobblerInfo {
	public static Zendazo.Runtime.Value property_get_image(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Client.ScrobblerInfo)by).property_image);
	}

	public static Zendazo.Runtime.Value property_get_name(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Client.ScrobblerInfo)by).property_name);
	}

	public static Zendazo.Runtime.Value property_get_username(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Client.ScrobblerInfo)by).property_username);
	}

}
