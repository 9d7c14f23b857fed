/// <summary>
/// Exposes the State and IsStalledOnNetwork of a MetadataImprovementStatus to the Zendazo runtime,
/// casting the untyped object and returning each value via MakeDynamic.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_MetadataImprovementStatus
{
	public static Zendazo.Runtime.Value property_get_state(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.MetadataImprovementStatus)by_).State );
	}

	public static Zendazo.Runtime.Value property_get_is_stalled_on_network(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.MetadataImprovementStatus)by_).IsStalledOnNetwork );
	}
}
