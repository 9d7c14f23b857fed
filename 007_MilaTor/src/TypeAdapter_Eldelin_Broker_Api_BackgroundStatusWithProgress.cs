/// <summary>
/// Exposes the TotalItems and CompletedItems of a BackgroundStatusWithProgress to the Zendazo
/// runtime; each getter casts the untyped object and hands the value to MakeDynamic.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_BackgroundStatusWithProgress
{
	public static Zendazo.Runtime.Value property_get_total_items(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.BackgroundStatusWithProgress)by_).TotalItems );
	}

	public static Zendazo.Runtime.Value property_get_completed_items(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.BackgroundStatusWithProgress)by_).CompletedItems );
	}

}
