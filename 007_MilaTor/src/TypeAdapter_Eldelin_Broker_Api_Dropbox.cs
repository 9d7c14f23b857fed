/*
 * Adapts a Dropbox object for the Zendazo runtime: Username, LoginStatus and Authentication are
 * read through MakeDynamic, four operations are handed out as reflected MethodBase entries, and a
 * Binding can follow Changed. Authenticate and get-authentication-url resolve to static helpers on
 * brooexposure_BROKERDropbox, which take the Dropbox first and an Action<String> callback last.
 * Retry and clear resolve to parameterless instance methods on Dropbox itself.
 */
using System;
using System.Reflection;

public static class TypeAdapter_Eldelin_Broker_Api_Dropbox
{
	public static Zendazo.Runtime.Value property_get_username(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.Dropbox)by_).Username );
	}

	public static Zendazo.Runtime.Value property_get_login_status(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.Dropbox)by_).LoginStatus );
	}

	public static Zendazo.Runtime.Value property_get_authentication(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.Dropbox)by_).Authentication );
	}

	/// <summary>
	/// The target is static, so the Dropbox instance travels as the first argument, followed by a
	/// String and the callback. The signature must match exactly, or the array's only element is
	/// null.
	/// </summary>
	public static MethodBase[] method_authenticate()
	{
		MethodBase[] methods = new MethodBase[1];
		methods[0] = (MethodBase)typeof( Eldelin.Client.brooexposure_BROKERDropbox ).GetMethod( "method_authenticate", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] {typeof(Eldelin.Broker.Api.Dropbox), typeof(System.String), typeof(System.Action<System.String>)}, null);
		return methods;
	}


	/// <summary>
	/// Takes the Dropbox and a callback only, with no String argument between them as in
	/// authenticate.
	/// </summary>
	public static MethodBase[] method_get_authentication_url()
	{
		MethodBase[] methods = new MethodBase[1];
		methods[0] = (MethodBase)typeof( Eldelin.Client.brooexposure_BROKERDropbox ).GetMethod( "method_get_authentication_url", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] {typeof(Eldelin.Broker.Api.Dropbox), typeof(System.Action<System.String>)}, null);
		return methods;
	}


	/// <summary>
	/// An empty Type array selects only the overload with no parameters; public and non-public
	/// instance methods are both searched.
	/// </summary>
	public static MethodBase[] method_retry_authentication()
	{
		MethodBase[] methods = new MethodBase[1];
		methods[0] = (MethodBase)typeof( Eldelin.Broker.Api.Dropbox ).GetMethod( "RetryAuthentication", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] {}, null);
		return methods;
	}


	public static MethodBase[] method_clear_authentication()
	{
		MethodBase[] methods = new MethodBase[1];
		methods[0] = (MethodBase)typeof( Eldelin.Broker.Api.Dropbox ).GetMethod( "ClearAuthentication", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] {}, null);
		return methods;
	}


	public static void subscribe(Zendazo.Runtime.Binding as_, object by_ )
	{
		((Eldelin.Broker.Api.Dropbox)by_).Changed += (System.Action<Eldelin.Broker.Api.Dropbox>)Delegate.CreateDelegate( typeof( System.Action<Eldelin.Broker.Api.Dropbox> ), as_, typeof( Zendazo.Runtime.Binding ).GetMethod( "Handler1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
	}

	/// <summary>
	/// Pair with subscribe using the same Binding, because removal relies on delegate equality.
	/// </summary>
	public static void unsubscribe(Zendazo.Runtime.Binding as_, object by_ )
	{
		((Eldelin.Broker.Api.Dropbox)by_).Changed -= (System.Action<Eldelin.Broker.Api.Dropbox>)Delegate.CreateDelegate( typeof( System.Action<Eldelin.Broker.Api.Dropbox> ), as_, typeof( Zendazo.Runtime.Binding ).GetMethod( "Handler1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
	}

}
