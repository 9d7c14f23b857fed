/*
 * Gives the Zendazo runtime read and write access to five properties of a SkippedFile. Every
 * member follows the same pattern: cast the untyped target, wrap reads with MakeDynamic, and
 * convert writes with the binding's CoerceValue before assigning.
 */
using System;

using Eldelin.Broker.Api;
/// <summary>
/// Adapts SkippedFile
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_SkippedFile {
	public static Zendazo.Runtime.Value property_get_reason(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Broker.Api.SkippedFile)by).Reason);
	}

	/// <summary>
	/// ModificationTime is a DateTime?, so the value read here may be null; CreationTime and
	/// FileSize are nullable as well.
	/// </summary>
	public static Zendazo.Runtime.Value property_get_modification_time(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Broker.Api.SkippedFile)by).ModificationTime);
	}

	public static Zendazo.Runtime.Value property_get_file_size(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Broker.Api.SkippedFile)by).FileSize);
	}

	public static Zendazo.Runtime.Value property_get_creation_time(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Broker.Api.SkippedFile)by).CreationTime);
	}

	public static Zendazo.Runtime.Value property_get_content_location(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Broker.Api.SkippedFile)by).ContentLocation);
	}

	public static void property_set_reason(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
		((Eldelin.Broker.Api.SkippedFile)by).Reason = (System.String)@as.CoerceValue(@do, typeof(System.String));
	}

	/// <summary>
	/// Unboxing to DateTime? succeeds only for null or a boxed DateTime. A date given in another
	/// form must already be converted by CoerceValue, or the cast throws InvalidCastException.
	/// </summary>
	public static void property_set_modification_time(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
		((Eldelin.Broker.Api.SkippedFile)by).ModificationTime = (System.Nullable<System.DateTime>)@as.CoerceValue(@do, typeof(System.Nullable<System.DateTime>));
	}

	public static void property_set_file_size(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
		((Eldelin.Broker.Api.SkippedFile)by).FileSize = (System.Nullable<long>)@as.CoerceValue(@do, typeof(System.Nullable<long>));
	}

	public static void property_set_creation_time(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
		((Eldelin.Broker.Api.SkippedFile)by).CreationTime = (System.Nullable<System.DateTime>)@as.CoerceValue(@do, typeof(System.Nullable<System.DateTime>));
	}

	/// <summary>
	/// ContentLocation is cast as a reference type, so CoerceValue must return that type or null.
	/// </summary>
	public static void property_set_content_location(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
		((Eldelin.Broker.Api.SkippedFile)by).ContentLocation = (Eldelin.Broker.Api.ContentLocation)@as.CoerceValue(@do, typeof(Eldelin.Broker.Api.ContentLocation));
	}

}
