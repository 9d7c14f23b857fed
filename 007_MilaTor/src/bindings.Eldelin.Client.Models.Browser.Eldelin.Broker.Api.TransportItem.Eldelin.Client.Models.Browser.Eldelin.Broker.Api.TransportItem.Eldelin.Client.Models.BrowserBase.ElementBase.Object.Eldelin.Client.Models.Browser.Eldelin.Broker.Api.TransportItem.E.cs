/*
 * Adapts a Browser over TransportItem items, with object as the second type argument and its own
 * nested Element as the element type. It exposes the focus property and returns reflected
 * MethodBase lookups for selection queries. It also routes the browser's Changed event, typed as
 * System.DataSourceChangedDelegate, to the binding's Handler1.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using Eldelin.Client.Models;
/// <summary>
/// Adapts Browser<TransportItem, object, Browser<TransportItem, object>.Element>
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_Browser_bt_3l_Eldelin_Broker_Api_TransportItem_c_System_Object_c_Eldelin_Client_Models_Browser_bt_2_p_Elementl_Eldelin_Broker_Api_TransportItem_c_System_Object_l_l {
	public static Zendazo.Runtime.Value property_get_focus(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TransportItem, object,Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TransportItem, object>.Element>)by).property_focus);
	}

	/// <summary>
	/// Selected items are delivered through a callback taking IList&lt;TransportItem&gt;, so the
	/// lookup names that Action type as its only parameter.
	/// </summary>
	public static MethodBase[] method_get_selected_items() {
		MethodBase[] rval = new MethodBase[1] {typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TransportItem, object, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TransportItem, object>.Element>).GetMethod("method_get_selected_items", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Action<System.Collections.Generic.IList<Eldelin.Broker.Api.TransportItem>>)}, null) }; return rval;
	}

	/// <summary>
	/// This method and constmethod_get_selected_elements below both resolve the parameterless
	/// constmethod_get_selected_elements, so the two runtime names reach the same method.
	/// </summary>
	public static MethodBase[] method_get_selected_elements() {
		MethodBase[] rval = new MethodBase[1] {typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TransportItem, object, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TransportItem, object>.Element>).GetMethod("constmethod_get_selected_elements", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{}, null) }; return rval;
	}

	public static MethodBase[] constmethod_get_selected_elements() {
		MethodBase[] rval = new MethodBase[1] {typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TransportItem, object, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TransportItem, object>.Element>).GetMethod("constmethod_get_selected_elements", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{}, null) }; return rval;
	}

	/// <summary>
	/// The binding succeeds only when DataSourceChangedDelegate's signature fits Handler1(object);
	/// otherwise CreateDelegate throws ArgumentException.
	/// </summary>
	public static void subscribe(Zendazo.Runtime.Binding @as, object by) {
		((Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TransportItem, object, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TransportItem, object>.Element>)by).Changed += (System.DataSourceChangedDelegate) Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
	}

	/// <summary>
	/// Must be called with the same binding used in subscribe. Removal matches by target and
	/// method, so a different binding instance leaves the earlier handler attached.
	/// </summary>
	public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) {
		((Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TransportItem, object, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TransportItem, object>.Element>)by).Changed -= (System.DataSourceChangedDelegate) Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
	}

}
