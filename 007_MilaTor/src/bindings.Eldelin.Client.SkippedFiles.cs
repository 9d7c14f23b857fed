/*
 * Presents SkippedFiles to the Zendazo runtime as an indexed, observable collection. It offers a
 * count property, an integer subscript, reflected lookups for export, sort and filter, and a
 * Changed event routed to the binding's Handler1.
 */
using System;
using System.Reflection;

using Eldelin.Client;
/// <summary>
/// Adapts SkippedFiles
/// </summary>
public static class TypeAdapter_Eldelin_Client_SkippedFiles {
	public static Zendazo.Runtime.Value property_get_count(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Client.SkippedFiles)by).property_count);
	}

	public static MethodBase[] method_export() {
		// Export reports through an Action<string> callback, so the lookup's single parameter type
		// is that callback.
		MethodBase[] rval = new MethodBase[1] {typeof(Eldelin.Client.SkippedFiles).GetMethod("method_export", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Action<System.String>)}, null) }; return rval;
	}

	public static MethodBase[] method_sort() {
		// Sort and filter each take one string argument; GetMethod matches only that exact
		// signature.
		MethodBase[] rval = new MethodBase[1] {typeof(Eldelin.Client.SkippedFiles).GetMethod("method_sort", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(System.String)}, null) }; return rval;
	}

	public static MethodBase[] method_filter() {
		MethodBase[] rval = new MethodBase[1] {typeof(Eldelin.Client.SkippedFiles).GetMethod("method_filter", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(System.String)}, null) }; return rval;
	}

	/// <summary>
	/// The index is unboxed to int, so CoerceValue must yield a boxed Int32. A null result throws
	/// NullReferenceException, and a boxed long throws InvalidCastException.
	/// </summary>
	public static Zendazo.Runtime.Value subscript_get(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
		return @as.MakeDynamic(((Eldelin.Client.SkippedFiles)by).subscript_get((System.Int32)@as.CoerceValue(@do, typeof(System.Int32))));
	}

	/// <summary>
	/// Each call adds one handler. Pair every subscribe with one unsubscribe on the same binding,
	/// since removal matches on target and method.
	/// </summary>
	public static void subscribe(Zendazo.Runtime.Binding @as, object by) {
		((Eldelin.Client.SkippedFiles)by).Changed += (System.DataSourceChangedDelegate) Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
	}

	public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) {
		((Eldelin.Client.SkippedFiles)by).Changed -= (System.DataSourceChangedDelegate) Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
	}

}
