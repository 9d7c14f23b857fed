/*
 * Exposes two properties of a BrooZalsabexApiSettings object. For each of its three callable
 * methods, it returns a one-element MethodBase array found by reflection with that method's exact
 * parameter list.
 */
using System;
using System.Reflection;

using Eldelin.Client;
/// <summary>
/// Adapts BrooZalsabexApiSettings
/// </summary>
public static class TypeAdapter_Eldelin_Client_BrooZalsabexApiSettings {
	public static Zendazo.Runtime.Value property_get_settings(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Client.BrooZalsabexApiSettings)by).property_settings);
	}

	public static Zendazo.Runtime.Value property_get_layout(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Client.BrooZalsabexApiSettings)by).property_layout);
	}

	public static MethodBase[] method_discard() {
		// GetMethod with an empty Type array selects only the parameterless overload; if none
		// matches, the array holds null.
		MethodBase[] rval = new MethodBase[1] {typeof(Eldelin.Client.BrooZalsabexApiSettings).GetMethod("method_discard", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{}, null) }; return rval;
	}

	public static MethodBase[] method_button_press() {
		MethodBase[] rval = new MethodBase[1] {typeof(Eldelin.Client.BrooZalsabexApiSettings).GetMethod("method_button_press", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(System.String), typeof(Eldelin.Client.ExtensionSettings), typeof(Action<System.String, Eldelin.Broker.Api.ZalsabexApiSettingsButtonPressResult>)}, null) }; return rval;
	}

	public static MethodBase[] method_save() {
		// The parameter list must match in this exact order: ExtensionSettings, BrooMap, bool,
		// then the callback taking a string and a ZalsabexApiSettingsSaveResult.
		MethodBase[] rval = new MethodBase[1] {typeof(Eldelin.Client.BrooZalsabexApiSettings).GetMethod("method_save", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Eldelin.Client.ExtensionSettings), typeof(Zendazo.Runtime.BrooMap), typeof(System.Boolean), typeof(Action<System.String, Eldelin.Broker.Api.ZalsabexApiSettingsSaveResult>)}, null) }; return rval;
	}

}
