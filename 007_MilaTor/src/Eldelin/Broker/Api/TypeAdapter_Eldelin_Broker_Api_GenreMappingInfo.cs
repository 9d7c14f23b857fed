/*
 * Binds the three properties of GenreMappingInfo to the Zendazo runtime: two GenreLite genre
 * values and the IsEdited flag. Each getter casts the untyped target and returns the property
 * through MakeDynamic. Each setter first runs the incoming Value through CoerceValue with the
 * property's declared type, then casts and assigns it. The typeof argument and the cast must
 * therefore match.
 */
using System.Runtime.CompilerServices;
using Eldelin;
using Eldelin.Broker.Api;

namespace Eldelin.Broker.Api {
	public static class TypeAdapter_Eldelin_Broker_Api_GenreMappingInfo {
		public static global::Zendazo.Runtime.Value property_get_local_genre(global::Zendazo.Runtime.Binding @as, object by) {
			GenreMappingInfo by_ = (GenreMappingInfo)by;

			return @as.MakeDynamic(by_.LocalGenre);
		}

		public static global::Zendazo.Runtime.Value property_get_is_edited(global::Zendazo.Runtime.Binding @as, object by) {
			GenreMappingInfo by_ = (GenreMappingInfo)by;

			return @as.MakeDynamic(by_.IsEdited);
		}

		public static global::Zendazo.Runtime.Value property_get_genre(global::Zendazo.Runtime.Binding @as, object by) {
			GenreMappingInfo by_ = (GenreMappingInfo)by;

			return @as.MakeDynamic(by_.Genre);
		}

		public static void property_set_local_genre(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			GenreMappingInfo by_ = (GenreMappingInfo)by;
			// Here the genres are GenreLite values, whereas the GenreMapping adapter stores them
			// as plain strings.
			by_.LocalGenre = (GenreLite)@as.CoerceValue(@do, typeof(GenreLite));
		}

		public static void property_set_is_edited(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			GenreMappingInfo by_ = (GenreMappingInfo)by;
			// Unlike the GenreLite setters, this cast unboxes to bool, so a null result from
			// CoerceValue throws rather than clearing the flag.
			by_.IsEdited = (bool)@as.CoerceValue(@do, typeof(bool));
		}

		public static void property_set_genre(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			GenreMappingInfo by_ = (GenreMappingInfo)by;
			by_.Genre = (GenreLite)@as.CoerceValue(@do, typeof(GenreLite));
		}
	}
}
