/*
 * Exposes the image and name of a TwitterInfo to the Zendazo runtime as read-only values, wrapping
 * each with MakeDynamic after casting the target.
 */
using Eldelin.Client;
/// <summary>
/// Adapts TwitterInfo
/// </summary>
public static class TypeAdapter_Eldelin_Client_TwitterInfo {
	public static Zendazo.Runtime.Value property_get_image(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Client.TwitterInfo)by).property_image);
	}

	public static Zendazo.Runtime.Value property_get_name(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Client.TwitterInfo)by).property_name);
	}

}
