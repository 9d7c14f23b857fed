/*
 * Lets the Zendazo runtime index a PerformerTypesFocusUnit: the index Value is coerced to a
 * nullable PerformerType, passed to subscript_get, and the result wrapped by MakeDynamic.
 */
using System;
using System.CodeDom.Compiler;
using Zendazo.Runtime;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_PerformerTypesFocusUnit {

	public static Zendazo.Runtime.Value subscript_get(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
	{ return @as.MakeDynamic(((Eldelin.Client.Models.PerformerTypesFocusUnit)by).subscript_get((System.Nullable<Eldelin.Broker.Api.PerformerType>)@as.CoerceValue(@do, typeof(System.Nullable<Eldelin.Broker.Api.PerformerType>)))); }
	
}
