/*
 * Maps each property of a ChannelNowPlaying to a getter and a setter that the Zendazo runtime
 * calls with the binding and the untyped target object. Getters cast the target and return the
 * property wrapped by MakeDynamic. Setters ask the binding to CoerceValue the incoming Value to
 * the property's exact CLR type, then assign the cast result. Nothing is kept between calls, so
 * the methods can be called in any order.
 */
using System;

using Eldelin.Broker.Api;
/// <summary>
/// Adapts ChannelNowPlaying
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_ChannelNowPlaying {
	/// <summary>
	/// A target that is not a ChannelNowPlaying makes the cast throw InvalidCastException. A null
	/// target throws NullReferenceException at the property read. Both hold for every method below.
	/// </summary>
	public static Zendazo.Runtime.Value property_get_track_title(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Broker.Api.ChannelNowPlaying)by).TrackTitle);
	}

	public static Zendazo.Runtime.Value property_get_track_id(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Broker.Api.ChannelNowPlaying)by).TrackId);
	}

	public static Zendazo.Runtime.Value property_get_title(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Broker.Api.ChannelNowPlaying)by).Title);
	}

	public static Zendazo.Runtime.Value property_get_subtitle(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Broker.Api.ChannelNowPlaying)by).Subtitle);
	}

	public static Zendazo.Runtime.Value property_get_main_performer_name(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Broker.Api.ChannelNowPlaying)by).MainPerformerName);
	}

	public static Zendazo.Runtime.Value property_get_main_performer_id(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Broker.Api.ChannelNowPlaying)by).MainPerformerId);
	}

	public static Zendazo.Runtime.Value property_get_length_seconds(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Broker.Api.ChannelNowPlaying)by).LengthSeconds);
	}

	public static Zendazo.Runtime.Value property_get_image(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Broker.Api.ChannelNowPlaying)by).Image);
	}

	public static Zendazo.Runtime.Value property_get_album_title(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Broker.Api.ChannelNowPlaying)by).AlbumTitle);
	}

	public static Zendazo.Runtime.Value property_get_album_id(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(((Eldelin.Broker.Api.ChannelNowPlaying)by).AlbumId);
	}

	/// <summary>
	/// The object CoerceValue returns is cast to string, so it must be a string or null; any other
	/// type throws InvalidCastException.
	/// </summary>
	public static void property_set_track_title(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
		((Eldelin.Broker.Api.ChannelNowPlaying)by).TrackTitle = (System.String)@as.CoerceValue(@do, typeof(System.String));
	}

	/// <summary>
	/// Unboxing to long? accepts only null or a boxed long. A boxed int, for example, throws
	/// InvalidCastException, so the coercion must produce exactly the requested type.
	/// </summary>
	public static void property_set_track_id(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
		((Eldelin.Broker.Api.ChannelNowPlaying)by).TrackId = (System.Nullable<long>)@as.CoerceValue(@do, typeof(System.Nullable<long>));
	}

	public static void property_set_title(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
		((Eldelin.Broker.Api.ChannelNowPlaying)by).Title = (System.String)@as.CoerceValue(@do, typeof(System.String));
	}

	public static void property_set_subtitle(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
		((Eldelin.Broker.Api.ChannelNowPlaying)by).Subtitle = (System.String)@as.CoerceValue(@do, typeof(System.String));
	}

	public static void property_set_main_performer_name(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
		((Eldelin.Broker.Api.ChannelNowPlaying)by).MainPerformerName = (System.String)@as.CoerceValue(@do, typeof(System.String));
	}

	public static void property_set_main_performer_id(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
		((Eldelin.Broker.Api.ChannelNowPlaying)by).MainPerformerId = (System.Nullable<long>)@as.CoerceValue(@do, typeof(System.Nullable<long>));
	}

	/// <summary>
	/// LengthSeconds is an int?, unlike the long? identifiers, so the coercion target here is
	/// typeof(int?) rather than long.
	/// </summary>
	public static void property_set_length_seconds(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
		((Eldelin.Broker.Api.ChannelNowPlaying)by).LengthSeconds = (System.Nullable<int>)@as.CoerceValue(@do, typeof(System.Nullable<int>));
	}

	/// <summary>
	/// Image is a reference type, so a null coerced value is assigned as null instead of throwing.
	/// </summary>
	public static void property_set_image(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
		((Eldelin.Broker.Api.ChannelNowPlaying)by).Image = (Eldelin.Broker.Api.Image)@as.CoerceValue(@do, typeof(Eldelin.Broker.Api.Image));
	}

	public static void property_set_album_title(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
		((Eldelin.Broker.Api.ChannelNowPlaying)by).AlbumTitle = (System.String)@as.CoerceValue(@do, typeof(System.String));
	}

	public static void property_set_album_id(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
		((Eldelin.Broker.Api.ChannelNowPlaying)by).AlbumId = (System.Nullable<long>)@as.CoerceValue(@do, typeof(System.Nullable<long>));
	}

}
