/*
 * Gives the Zendazo runtime read access to the IsWorking and IsInitializing flags of a
 * BackgroundStatus, and lets a Binding follow its Changed event. Each getter casts the untyped
 * object and returns the flag through the Binding's MakeDynamic. Call subscribe and unsubscribe in
 * matching pairs on the same Binding and object.
 */
using System;
using System.Reflection;

public static class TypeAdapter_Eldelin_Broker_Api_BackgroundStatus
{
	public static Zendazo.Runtime.Value property_get_is_working(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.BackgroundStatus)by_).IsWorking );
	}

	public static Zendazo.Runtime.Value property_get_is_initializing(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.BackgroundStatus)by_).IsInitializing );
	}

	/// <summary>
	/// Binds the Binding's Handler1 into an Action for Changed; Handler1 is found by reflection as
	/// the instance overload taking one object. If no such overload exists, GetMethod yields null
	/// and CreateDelegate throws.
	/// </summary>
	public static void subscribe(Zendazo.Runtime.Binding as_, object by_ )
	{
		((Eldelin.Broker.Api.BackgroundStatus)by_).Changed += (System.Action<Eldelin.Broker.Api.BackgroundStatus>)Delegate.CreateDelegate( typeof( System.Action<Eldelin.Broker.Api.BackgroundStatus> ), as_, typeof( Zendazo.Runtime.Binding ).GetMethod( "Handler1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
	}

	/// <summary>
	/// A delegate built afresh with the same target and method is equal to the one subscribe added,
	/// so -= removes it. Calling subscribe twice needs two unsubscribes.
	/// </summary>
	public static void unsubscribe(Zendazo.Runtime.Binding as_, object by_ )
	{
		((Eldelin.Broker.Api.BackgroundStatus)by_).Changed -= (System.Action<Eldelin.Broker.Api.BackgroundStatus>)Delegate.CreateDelegate( typeof( System.Action<Eldelin.Broker.Api.BackgroundStatus> ), as_, typeof( Zendazo.Runtime.Binding ).GetMethod( "Handler1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
	}

}
