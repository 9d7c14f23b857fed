/*
 * Lets the Zendazo runtime read and replace the Mappings list of a GenreMappingEditInfo through
 * one getter and one setter that take the target as an untyped object.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Eldelin;
using Eldelin.Broker.Api;

namespace Eldelin.Broker.Api {
	public static class TypeAdapter_Eldelin_Broker_Api_GenreMappingEditInfo {
		public static global::Zendazo.Runtime.Value property_get_mappings(global::Zendazo.Runtime.Binding @as, object by) {
			GenreMappingEditInfo by_ = (GenreMappingEditInfo)by;

			return @as.MakeDynamic(by_.Mappings);
		}

		public static void property_set_mappings(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			GenreMappingEditInfo by_ = (GenreMappingEditInfo)by;
			// Assigns the coerced list as a whole, replacing the previous reference.
			by_.Mappings = (IList<GenreMappingInfo>)@as.CoerceValue(@do, typeof(IList<GenreMappingInfo>));
		}
	}
}
