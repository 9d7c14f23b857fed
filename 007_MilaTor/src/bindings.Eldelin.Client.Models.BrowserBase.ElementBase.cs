/*
 * Exposes a BrowserBase.ElementBase to the Zendazo runtime under script names that differ from the
 * CLR ones: selected maps to IsSelected and data to ObjectData. Only selected is writable, and
 * Changed is forwarded to the binding's Handler1.
 */
using System;
using System.Reflection;

using Eldelin.Client.Models;
/// <summary>
/// Adapts BrowserBase.ElementBase
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_BrowserBase_p_ElementBase {
	public static Zendazo.Runtime.Value property_get_selected(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Client.Models.BrowserBase.ElementBase)by).IsSelected);
	}

	public static Zendazo.Runtime.Value property_get_data(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Client.Models.BrowserBase.ElementBase)by).ObjectData);
	}

	/// <summary>
	/// The coerced value is unboxed to bool, so CoerceValue must return a boxed bool. A null result
	/// throws NullReferenceException, and any other type throws InvalidCastException.
	/// </summary>
	public static void property_set_selected(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
		((Eldelin.Client.Models.BrowserBase.ElementBase)by).IsSelected = (System.Boolean)@as.CoerceValue(@do, typeof(System.Boolean));
	}

	public static void subscribe(Zendazo.Runtime.Binding @as, object by) {
		((Eldelin.Client.Models.BrowserBase.ElementBase)by).Changed += (Action<Eldelin.Client.Models.BrowserBase.ElementBase>) Delegate.CreateDelegate(typeof(Action<Eldelin.Client.Models.BrowserBase.ElementBase>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
	}

	public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) {
		((Eldelin.Client.Models.BrowserBase.ElementBase)by).Changed -= (Action<Eldelin.Client.Models.BrowserBase.ElementBase>) Delegate.CreateDelegate(typeof(Action<Eldelin.Client.Models.BrowserBase.ElementBase>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
	}

}
