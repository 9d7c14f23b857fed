/*
 * Exposes a TagRet's selected and tag values to the Zendazo runtime. Only selected can be set, and
 * it is stored as a string.
 */
using System;

using Eldelin.Client;
/// <summary>
/// Adapts TagRet
/// </summary>
public static class TypeAdapter_Eldelin_Client_TagRet {
	public static Zendazo.Runtime.Value property_get_selected(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Client.TagRet)by).property_selected);
	}

	public static Zendazo.Runtime.Value property_get_tag(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Client.TagRet)by).property_tag);
	}

	/// <summary>
	/// A non-string coerced value makes the cast throw InvalidCastException; null is stored as
	/// null.
	/// </summary>
	public static void property_set_selected(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
		((Eldelin.Client.TagRet)by).property_selected = (System.String)@as.CoerceValue(@do, typeof(System.String));
	}

}
