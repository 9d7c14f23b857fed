/*
 * Gives Zendazo script bindings access to a ListDataSource of PerformerLite: its count, an index
 * lookup, indexed reads and its Changed event. Getters and subscript_get cast the untyped target
 * and wrap results with bind.MakeDynamic. The index lookup is handed back as a reflection handle
 * for the binding to invoke.
 */
using System;
using Zendazo.Runtime;

namespace Eldelin.Client.Models
{
	public static class TypeAdapter_QuameRio_ListDataSource_bt_1l_Eldelin_Broker_Api_PerformerLite_l
	{
		public static Zendazo.Runtime.Value property_get_count(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((QuameRio.ListDataSource<Eldelin.Broker.Api.PerformerLite>)value).property_count);
		}
		/// <summary>
		/// Resolves the same constmethod_index_of member as constmethod_index_of below, so both
		/// script names call one method that takes a PerformerLite.
		/// </summary>
		public static System.Reflection.MethodBase [] method_index_of()
		{
			return new System.Reflection.MethodBase[]
			{
				typeof(QuameRio.ListDataSource<Eldelin.Broker.Api.PerformerLite>).GetMethod("constmethod_index_of", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[]{typeof(Eldelin.Broker.Api.PerformerLite)}, null),
			};
		}
		public static System.Reflection.MethodBase [] constmethod_index_of()
		{
			return new System.Reflection.MethodBase[]
			{
				typeof(QuameRio.ListDataSource<Eldelin.Broker.Api.PerformerLite>).GetMethod("constmethod_index_of", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[]{typeof(Eldelin.Broker.Api.PerformerLite)}, null),
			};
		}
		/// <summary>
		/// The script-side index is coerced to Int32 before the read, so a dynamic 2 becomes the
		/// int 2 passed to subscript_get. This adapter does no range check of its own.
		/// </summary>
		public static Zendazo.Runtime.Value subscript_get(Zendazo.Runtime.Binding bind, object value, Zendazo.Runtime.Value subscript_dyn)
		{
			return bind.MakeDynamic(((QuameRio.ListDataSource<Eldelin.Broker.Api.PerformerLite>)value).subscript_get((System.Int32) bind.CoerceValue(subscript_dyn, typeof(System.Int32))));
		}
		/// <summary>
		/// Binds Handler1(object) on this Binding as a DataSourceChangedDelegate. CreateDelegate
		/// throws if that delegate type's signature cannot be bound to Handler1.
		/// </summary>
		public static void subscribe(Zendazo.Runtime.Binding bind, object value)
		{
			((QuameRio.ListDataSource<Eldelin.Broker.Api.PerformerLite>)value).Changed +=
				(System.DataSourceChangedDelegate) System.Delegate.CreateDelegate
					(typeof(System.DataSourceChangedDelegate), bind,
					 typeof(Zendazo.Runtime.Binding).GetMethod
						("Handler1", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[]{typeof(object)}, null));
		}
		/// <summary>
		/// Removes the handler by building an equal delegate with the same Binding target and the
		/// same Handler1 method. For that reason it must receive the same Binding that was passed
		/// to subscribe.
		/// </summary>
		public static void unsubscribe(Zendazo.Runtime.Binding bind, object value)
		{
			((QuameRio.ListDataSource<Eldelin.Broker.Api.PerformerLite>)value).Changed -=
				(System.DataSourceChangedDelegate) System.Delegate.CreateDelegate
					(typeof(System.DataSourceChangedDelegate), bind,
					 typeof(Zendazo.Runtime.Binding).GetMethod
						("Handler1", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[]{typeof(object)}, null));
		}
	}
}
