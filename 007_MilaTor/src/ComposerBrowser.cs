/*
 * Wraps the property_stats member of a ComposerBrowser target into a Value through the binding
 * context.
 */
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_ComposerBrowser
{
	public static Zendazo.Runtime.Value property_get_stats(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.ComposerBrowser)target).property_stats);
	}
}
