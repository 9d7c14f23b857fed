/*
 * Exposes a TransportItem to the Zendazo runtime as read-only properties plus change notification.
 * Four getters read their value through static helpers on brooexposure_BROKERTransportItem that
 * take the item; the other three read TransportItem properties directly. Subscribe and unsubscribe
 * connect the item's Changed event to the binding's Handler1.
 */
using System;
using System.Reflection;

using Eldelin.Broker.Api;
/// <summary>
/// Adapts TransportItem
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_TransportItem {
	/// <summary>
	/// The value comes from a brooexposure_BROKERTransportItem helper rather than a TransportItem
	/// member, so how seconds played is derived is decided in that helper.
	/// </summary>
	public static Zendazo.Runtime.Value property_get_seconds_played(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERTransportItem.property_get_seconds_played(((Eldelin.Broker.Api.TransportItem)by)));
	}

	public static Zendazo.Runtime.Value property_get_last_played(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERTransportItem.property_get_last_played(((Eldelin.Broker.Api.TransportItem)by)));
	}

	public static Zendazo.Runtime.Value property_get_length_seconds(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERTransportItem.property_get_length_seconds(((Eldelin.Broker.Api.TransportItem)by)));
	}

	public static Zendazo.Runtime.Value property_get_profile_id(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERTransportItem.property_get_profile_id(((Eldelin.Broker.Api.TransportItem)by)));
	}

	public static Zendazo.Runtime.Value property_get_tracks(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Broker.Api.TransportItem)by).Tracks);
	}

	public static Zendazo.Runtime.Value property_get_is_from_swim(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Broker.Api.TransportItem)by).IsFromSwim);
	}

	public static Zendazo.Runtime.Value property_get_is_current(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Broker.Api.TransportItem)by).IsCurrent);
	}

	/// <summary>
	/// Each call adds another handler. A binding that subscribes twice receives Handler1 twice per
	/// Changed event until it unsubscribes twice.
	/// </summary>
	public static void subscribe(Zendazo.Runtime.Binding @as, object by) {
		((Eldelin.Broker.Api.TransportItem)by).Changed += (Action<Eldelin.Broker.Api.TransportItem>) Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.TransportItem>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
	}

	/// <summary>
	/// A freshly built delegate removes the earlier one because delegate equality compares target
	/// and method. If Handler1 cannot be found, CreateDelegate throws ArgumentNullException.
	/// </summary>
	public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) {
		((Eldelin.Broker.Api.TransportItem)by).Changed -= (Action<Eldelin.Broker.Api.TransportItem>) Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.TransportItem>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
	}

}
