/*
 * Gives the Zendazo runtime a getter and a setter for the Mappings list of a
 * PerformerMappingEditInfo, mirroring the genre edit-info adapter.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Eldelin;
using Eldelin.Broker.Api;

namespace Eldelin.Broker.Api {
	public static class TypeAdapter_Eldelin_Broker_Api_PerformerMappingEditInfo {
		public static global::Zendazo.Runtime.Value property_get_mappings(global::Zendazo.Runtime.Binding @as, object by) {
			PerformerMappingEditInfo by_ = (PerformerMappingEditInfo)by;

			return @as.MakeDynamic(by_.Mappings);
		}

		public static void property_set_mappings(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			PerformerMappingEditInfo by_ = (PerformerMappingEditInfo)by;
			// Replaces the whole list reference, and items are not merged into the old list.
			by_.Mappings = (IList<PerformerMappingInfo>)@as.CoerceValue(@do, typeof(IList<PerformerMappingInfo>));
		}
	}
}
