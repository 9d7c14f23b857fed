/*
 * Forwards the Changed event of a Browser<TransportItem, object>.Element to the binding's
 * Handler1. The event is typed Action<BrowserBase.ElementBase>, so the delegate is built for that
 * base type rather than for Element.
 */
using System;
using System.Reflection;

using Eldelin.Client.Models;
/// <summary>
/// Adapts Browser<TransportItem, object>.Element
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_Browser_bt_2_p_Elementl_Eldelin_Broker_Api_TransportItem_c_System_Object_l {
	public static void subscribe(Zendazo.Runtime.Binding @as, object by) {
		((Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TransportItem, object>.Element)by).Changed += (Action<Eldelin.Client.Models.BrowserBase.ElementBase>) Delegate.CreateDelegate(typeof(Action<Eldelin.Client.Models.BrowserBase.ElementBase>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
	}

	/// <summary>
	/// Each call removes one matching Handler1 delegate, undoing one earlier subscribe.
	/// </summary>
	public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) {
		((Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TransportItem, object>.Element)by).Changed -= (Action<Eldelin.Client.Models.BrowserBase.ElementBase>) Delegate.CreateDelegate(typeof(Action<Eldelin.Client.Models.BrowserBase.ElementBase>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
	}

}
