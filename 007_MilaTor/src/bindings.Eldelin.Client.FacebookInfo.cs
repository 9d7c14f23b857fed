/*
 * Exposes the image and name of a FacebookInfo to the Zendazo runtime as read-only values, each
 * wrapped with MakeDynamic after casting the untyped target.
 */
using Eldelin.Client;
/// <summary>
/// Adapts FacebookInfo
/// </summary>
public static class TypeAdapter_Eldelin_Client_FacebookInfo {
	public static Zendazo.Runtime.Value property_get_image(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Client.FacebookInfo)by).property_image);
	}

	public static Zendazo.Runtime.Value property_get_name(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Client.FacebookInfo)by).property_name);
	}

}
