/*
 * Lets the Zendazo runtime index an ExtensionSettings object: the key is coerced to string and the
 * looked-up value is wrapped with MakeDynamic.
 */
using System;

using Eldelin.Client;
/// <summary>
/// Adapts ExtensionSettings
/// </summary>
public static class TypeAdapter_Eldelin_Client_ExtensionSettings {
	public static Zendazo.Runtime.Value subscript_get(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
		return @as.MakeDynamic(((Eldelin.Client.ExtensionSettings)by).subscript_get((System.String)@as.CoerceValue(@do, typeof(System.String))));
	}

}
