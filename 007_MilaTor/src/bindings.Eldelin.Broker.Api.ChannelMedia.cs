/*
 * Lets the Zendazo runtime read a ChannelMedia object and follow its changes. Each getter casts
 * the untyped target and wraps one property with MakeDynamic, and subscribe/unsubscribe hook the
 * object's Changed event to the binding's Handler1.
 */
using System;
using System.Reflection;

using Eldelin.Broker.Api;
/// <summary>
/// Adapts ChannelMedia
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_ChannelMedia {
	public static Zendazo.Runtime.Value property_get_now_playing(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Broker.Api.ChannelMedia)by).NowPlaying);
	}

	public static Zendazo.Runtime.Value property_get_channel(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Broker.Api.ChannelMedia)by).Channel);
	}

	/// <summary>
	/// Reflection finds the binding's Handler1 that takes one object. CreateDelegate accepts it for
	/// Action&lt;ChannelMedia&gt; because a ChannelMedia argument converts to object.
	/// </summary>
	public static void subscribe(Zendazo.Runtime.Binding @as, object by) {
		((Eldelin.Broker.Api.ChannelMedia)by).Changed += (Action<Eldelin.Broker.Api.ChannelMedia>) Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.ChannelMedia>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
	}

	/// <summary>
	/// Removal works even though a new delegate is built, because delegates with the same target
	/// and method compare equal.
	/// </summary>
	public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) {
		((Eldelin.Broker.Api.ChannelMedia)by).Changed -= (Action<Eldelin.Broker.Api.ChannelMedia>) Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.ChannelMedia>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
	}

}
