/*
 * Adapts ClientData for the Zendazo runtime. Count and keyed lookup go through static helpers on
 * brooexposure_BROKERBrokerClientData, while Data is read directly. Put and Delete are offered as
 * reflected instance methods, and a Binding's Handler1 can follow Changed.
 */
using System;
using System.Reflection;

public static class TypeAdapter_Eldelin_Broker_Api_ClientData
{
	/// <summary>
	/// Count comes from the static helper, which receives the cast ClientData, rather than from a
	/// property on ClientData.
	/// </summary>
	public static Zendazo.Runtime.Value property_get_count(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( Eldelin.Client.brooexposure_BROKERBrokerClientData.property_get_count( (Eldelin.Broker.Api.ClientData)by_ ) );
	}

	public static Zendazo.Runtime.Value property_get_data(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.ClientData)by_).Data );
	}

	/// <summary>
	/// GetMethod must match Put exactly on (String, String); if it finds no match, the
	/// single-element array holds null instead of throwing.
	/// </summary>
	public static MethodBase[] method_put()
	{
		MethodBase[] methods = new MethodBase[1];
		methods[0] = (MethodBase)typeof( Eldelin.Broker.Api.ClientData ).GetMethod( "Put", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] {typeof(System.String), typeof(System.String)}, null);
		return methods;
	}


	public static MethodBase[] method_delete()
	{
		MethodBase[] methods = new MethodBase[1];
		methods[0] = (MethodBase)typeof( Eldelin.Broker.Api.ClientData ).GetMethod( "Delete", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] {typeof(System.String)}, null);
		return methods;
	}


	/// <summary>
	/// The key Value goes through the Binding's CoerceValue with target type String and is then
	/// cast. Whatever CoerceValue returns must be a String or null, or the cast throws before the
	/// helper runs.
	/// </summary>
	public static Zendazo.Runtime.Value subscript_get(Zendazo.Runtime.Binding as_, object by_, Zendazo.Runtime.Value x )
	{
		return as_.MakeDynamic( Eldelin.Client.brooexposure_BROKERBrokerClientData.subscript_get( (Eldelin.Broker.Api.ClientData)by_, (System.String)as_.CoerceValue(x, typeof(System.String)) ) );
	}

	public static void subscribe(Zendazo.Runtime.Binding as_, object by_ )
	{
		((Eldelin.Broker.Api.ClientData)by_).Changed += (System.Action<Eldelin.Broker.Api.ClientData>)Delegate.CreateDelegate( typeof( System.Action<Eldelin.Broker.Api.ClientData> ), as_, typeof( Zendazo.Runtime.Binding ).GetMethod( "Handler1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
	}

	/// <summary>
	/// Needs the same Binding that was passed to subscribe, so that the rebuilt delegate matches
	/// and is removed.
	/// </summary>
	public static void unsubscribe(Zendazo.Runtime.Binding as_, object by_ )
	{
		((Eldelin.Broker.Api.ClientData)by_).Changed -= (System.Action<Eldelin.Broker.Api.ClientData>)Delegate.CreateDelegate( typeof( System.Action<Eldelin.Broker.Api.ClientData> ), as_, typeof( Zendazo.Runtime.Binding ).GetMethod( "Handler1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
	}

}
