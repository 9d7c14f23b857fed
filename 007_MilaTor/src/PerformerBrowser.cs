/*
 * Adapts the constructed type Browser<PerformerLite, PerformerFocus, Browser<PerformerLite,
 * PerformerFocus>.Element> for a Binding. One getter wraps property_focus with MakeDynamic, and
 * three functions return one-element MethodBase arrays found by reflection. Subscribe and
 * unsubscribe attach and detach, on the model's Changed event, a delegate that calls Handler1 of
 * the Binding on the given context. Every member casts the target to that exact constructed type,
 * so a Browser built with other type arguments fails the cast.
 */
using System;
using System.Collections.Generic;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_Browser_bt_3l_Eldelin_Broker_Api_PerformerLite_c_Eldelin_Client_Models_PerformerFocus_c_Eldelin_Client_Models_Browser_bt_2_p_Elementl_Eldelin_Broker_Api_PerformerLite_c_Eldelin_Client_Models_PerformerFocus_l_l
{
	public static Zendazo.Runtime.Value property_get_focus(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PerformerLite, global::Eldelin.Client.Models.PerformerFocus, global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PerformerLite, global::Eldelin.Client.Models.PerformerFocus>.Element>)target).property_focus);
	}

	/// <summary>
	/// Resolves a member named method_get_selected_items that takes an
	/// Action&lt;IList&lt;PerformerLite&gt;&gt;. The parameter list must match exactly, so an
	/// overload taking another callback type would not be returned.
	/// </summary>
	public static global::System.Reflection.MethodBase[] method_get_selected_items()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PerformerLite, global::Eldelin.Client.Models.PerformerFocus, global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PerformerLite, global::Eldelin.Client.Models.PerformerFocus>.Element>).GetMethod("method_get_selected_items", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(System.Action<System.Collections.Generic.IList<Eldelin.Broker.Api.PerformerLite>>)}, null);
		return methods;
	}

	/// <summary>
	/// This function and constmethod_get_selected_elements below look up the same member name with
	/// an empty parameter list, so both return arrays holding the same MethodBase.
	/// </summary>
	public static global::System.Reflection.MethodBase[] method_get_selected_elements()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PerformerLite, global::Eldelin.Client.Models.PerformerFocus, global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PerformerLite, global::Eldelin.Client.Models.PerformerFocus>.Element>).GetMethod("constmethod_get_selected_elements", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null);
		return methods;
	}

	public static global::System.Reflection.MethodBase[] constmethod_get_selected_elements()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PerformerLite, global::Eldelin.Client.Models.PerformerFocus, global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PerformerLite, global::Eldelin.Client.Models.PerformerFocus>.Element>).GetMethod("constmethod_get_selected_elements", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null);
		return methods;
	}

	/// <summary>
	/// Delegate.CreateDelegate binds Handler1 to this context instance, so each Binding gets its
	/// own entry on Changed. If Handler1 is not found, GetMethod returns null and CreateDelegate
	/// throws. If Handler1 does not fit DataSourceChangedDelegate, CreateDelegate also throws,
	/// before anything is added.
	/// </summary>
	public static void subscribe(Binding context, object target)
	{
		((global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PerformerLite, global::Eldelin.Client.Models.PerformerFocus, global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PerformerLite, global::Eldelin.Client.Models.PerformerFocus>.Element>)target).Changed += (global::System.DataSourceChangedDelegate)global::System.Delegate.CreateDelegate(typeof(global::System.DataSourceChangedDelegate), context, typeof(Binding).GetMethod("Handler1", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null));
	}

	/// <summary>
	/// Removal works even though a new delegate is built, because delegates compare equal when both
	/// target and method match. The same context passed to subscribe must be passed here; otherwise
	/// nothing matches and the handler stays attached. Subscribing twice adds two entries, and each
	/// call here removes one.
	/// </summary>
	public static void unsubscribe(Binding context, object target)
	{
		((global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PerformerLite, global::Eldelin.Client.Models.PerformerFocus, global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PerformerLite, global::Eldelin.Client.Models.PerformerFocus>.Element>)target).Changed -= (global::System.DataSourceChangedDelegate)global::System.Delegate.CreateDelegate(typeof(global::System.DataSourceChangedDelegate), context, typeof(Binding).GetMethod("Handler1", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null));
	}
}
