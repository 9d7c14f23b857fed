/// <summary>
/// Exposes the last sync time of a ServiceLibrarySyncStatus to the Zendazo runtime through a static
/// brooexposure_BROKERServiceLibrarySyncStatus helper rather than direct property access.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_ServiceLibrarySyncStatus
{
	public static Zendazo.Runtime.Value property_get_last_sync_time(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( Eldelin.Client.brooexposure_BROKERServiceLibrarySyncStatus.property_get_last_sync_time( (Eldelin.Broker.Api.ServiceLibrarySyncStatus)by_ ) );
	}

}
