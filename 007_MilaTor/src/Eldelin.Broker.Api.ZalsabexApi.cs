/// <summary>
/// Gives the Zendazo runtime read-only access to a ZalsabexApi object's Extensions and
/// Authorizations. Each is cast from the untyped target and wrapped by MakeDynamic.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_ZalsabexApi
{
	public static Zendazo.Runtime.Value property_get_extensions(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.ZalsabexApi api = (Eldelin.Broker.Api.ZalsabexApi) by;
		return @as.MakeDynamic(api.Extensions);
	}

	public static Zendazo.Runtime.Value property_get_authorizations(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.ZalsabexApi api = (Eldelin.Broker.Api.ZalsabexApi) by;
		return @as.MakeDynamic(api.Authorizations);
	}
}
