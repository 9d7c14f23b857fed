/*
 * Exposes the two string properties of GenreMapping to the Zendazo runtime as static getters and
 * setters that take a Binding and an untyped target. Getters pass the value they read to
 * MakeDynamic. Setters convert the incoming Value with CoerceValue, cast the result to string and
 * store it.
 */
using System.Runtime.CompilerServices;
using Eldelin;
using Eldelin.Broker.Api;

namespace Eldelin.Broker.Api {
	public static class TypeAdapter_Eldelin_Broker_Api_GenreMapping {
		public static global::Zendazo.Runtime.Value property_get_local_genre(global::Zendazo.Runtime.Binding @as, object by) {
			GenreMapping by_ = (GenreMapping)by;

			return @as.MakeDynamic(by_.LocalGenre);
		}

		public static global::Zendazo.Runtime.Value property_get_genre(global::Zendazo.Runtime.Binding @as, object by) {
			GenreMapping by_ = (GenreMapping)by;

			return @as.MakeDynamic(by_.Genre);
		}

		public static void property_set_local_genre(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			GenreMapping by_ = (GenreMapping)by;
			// The reference cast to string lets a null result through. Any other non-string object
			// throws InvalidCastException.
			by_.LocalGenre = (string)@as.CoerceValue(@do, typeof(string));
		}

		public static void property_set_genre(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			GenreMapping by_ = (GenreMapping)by;
			by_.Genre = (string)@as.CoerceValue(@do, typeof(string));
		}
	}
}
