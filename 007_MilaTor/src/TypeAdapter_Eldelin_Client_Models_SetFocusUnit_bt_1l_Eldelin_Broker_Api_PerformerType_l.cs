/*
 * Adapts the closed generic SetFocusUnit<PerformerType> for the Zendazo runtime: two getters cast
 * the incoming object to that exact type, read list or count and wrap the value through
 * Binding.MakeDynamic. Three lookup entries return one-element MethodBase arrays for add, toggle
 * and remove. It holds no state.
 */
using System;
using System.CodeDom.Compiler;
using System.Reflection;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_SetFocusUnit_bt_1l_Eldelin_Broker_Api_PerformerType_l {

/// <summary>
/// `by` must be a SetFocusUnit&lt;PerformerType&gt;; an instance closed over another type argument
/// fails the cast with InvalidCastException.
/// </summary>
public static Zendazo.Runtime.Value property_get_list(Zendazo.Runtime.Binding @as, object by)
{
	return @as.MakeDynamic(((Eldelin.Client.Models.SetFocusUnit<Eldelin.Broker.Api.PerformerType>)by).property_list);
}

public static Zendazo.Runtime.Value property_get_count(Zendazo.Runtime.Binding @as, object by)
{
	return @as.MakeDynamic(((Eldelin.Client.Models.SetFocusUnit<Eldelin.Broker.Api.PerformerType>)by).property_count);
}

	
	/// <summary>
	/// All three lookups pass typeof(PerformerType), the set's element type, so each finds the
	/// single-argument instance overload, public or non-public.
	/// </summary>
	public static System.Reflection.MethodBase[] method_add()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.SetFocusUnit<Eldelin.Broker.Api.PerformerType>).GetMethod("method_add", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(Eldelin.Broker.Api.PerformerType) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_toggle()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.SetFocusUnit<Eldelin.Broker.Api.PerformerType>).GetMethod("method_toggle", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(Eldelin.Broker.Api.PerformerType) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_remove()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.SetFocusUnit<Eldelin.Broker.Api.PerformerType>).GetMethod("method_remove", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(Eldelin.Broker.Api.PerformerType) }, null);
		return methods;
	}

}
