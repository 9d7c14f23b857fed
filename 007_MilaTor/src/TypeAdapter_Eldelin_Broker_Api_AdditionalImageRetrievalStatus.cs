/// <summary>
/// Exposes AdditionalImageRetrievalStatus.IsStalledOnNetwork to the Zendazo runtime by casting the
/// object and passing the flag through MakeDynamic.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_AdditionalImageRetrievalStatus
{
	public static Zendazo.Runtime.Value property_get_is_stalled_on_network(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.AdditionalImageRetrievalStatus)by_).IsStalledOnNetwork );
	}
}
