/// <summary>
/// Exposes the TotalItems, ImportedItems and IdentifiedItems of an ImportStatus to the Zendazo
/// runtime; each getter casts the untyped object and returns the value through the Binding's
/// MakeDynamic.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_ImportStatus
{
	public static Zendazo.Runtime.Value property_get_total_items(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.ImportStatus)by_).TotalItems );
	}

	public static Zendazo.Runtime.Value property_get_imported_items(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.ImportStatus)by_).ImportedItems );
	}

	public static Zendazo.Runtime.Value property_get_identified_items(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.ImportStatus)by_).IdentifiedItems );
	}

}
