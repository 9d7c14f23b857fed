/*
 * Lets a Zendazo Binding start and stop following the Changed event of a string-to-string
 * DataDictionary; only the event is adapted, with no properties or methods. Both methods wrap the
 * Binding's Handler1, found by its single object parameter, in an Action for the event.
 */
using System;
using System.Reflection;

public static class TypeAdapter_Eldelin_Broker_Api_DataDictionary_bt_2l_System_String_c_System_String_l
{
	public static void subscribe(Zendazo.Runtime.Binding as_, object by_ )
	{
		((Eldelin.Broker.Api.DataDictionary<System.String, System.String>)by_).Changed += (System.Action<Eldelin.Broker.Api.DataDictionary<System.String, System.String>>)Delegate.CreateDelegate( typeof( System.Action<Eldelin.Broker.Api.DataDictionary<System.String, System.String>> ), as_, typeof( Zendazo.Runtime.Binding ).GetMethod( "Handler1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
	}

	/// <summary>
	/// Delegates with the same target and method are equal, which is what lets this separately
	/// built delegate undo the matching subscribe.
	/// </summary>
	public static void unsubscribe(Zendazo.Runtime.Binding as_, object by_ )
	{
		((Eldelin.Broker.Api.DataDictionary<System.String, System.String>)by_).Changed -= (System.Action<Eldelin.Broker.Api.DataDictionary<System.String, System.String>>)Delegate.CreateDelegate( typeof( System.Action<Eldelin.Broker.Api.DataDictionary<System.String, System.String>> ), as_, typeof( Zendazo.Runtime.Binding ).GetMethod( "Handler1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
	}

}
