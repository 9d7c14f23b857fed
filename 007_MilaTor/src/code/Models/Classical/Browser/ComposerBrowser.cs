using Zendazo.Runtime;
using Zendazo.Runtime.Controls;
using Zendazo.Runtime.Controls.Primitives;
using Zendazo.Runtime.Navigation;
using Zendazo.Runtime.Support;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_ComposerBrowser
{
	public static Zendazo.Runtime.Value property_get_stats(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.ComposerBrowser)target).property_stats);
	}
}
