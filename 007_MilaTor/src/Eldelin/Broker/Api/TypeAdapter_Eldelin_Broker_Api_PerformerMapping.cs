/*
 * Exposes the source and target performers of a PerformerMapping to the Zendazo runtime. Getters
 * cast the untyped target and pass the property to MakeDynamic. Setters coerce the incoming Value
 * to PerformerBase and cast it, so a result of another type throws InvalidCastException.
 */
using System.Runtime.CompilerServices;
using Eldelin;
using Eldelin.Broker.Api;

namespace Eldelin.Broker.Api {
	public static class TypeAdapter_Eldelin_Broker_Api_PerformerMapping {
		public static global::Zendazo.Runtime.Value property_get_target_performer(global::Zendazo.Runtime.Binding @as, object by) {
			PerformerMapping by_ = (PerformerMapping)by;

			return @as.MakeDynamic(by_.TargetPerformer);
		}

		public static global::Zendazo.Runtime.Value property_get_source_performer(global::Zendazo.Runtime.Binding @as, object by) {
			PerformerMapping by_ = (PerformerMapping)by;

			return @as.MakeDynamic(by_.SourcePerformer);
		}

		public static void property_set_target_performer(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			PerformerMapping by_ = (PerformerMapping)by;
			// Target and source are written separately, and nothing here compares them.
			by_.TargetPerformer = (PerformerBase)@as.CoerceValue(@do, typeof(PerformerBase));
		}

		public static void property_set_source_performer(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			PerformerMapping by_ = (PerformerMapping)by;
			by_.SourcePerformer = (PerformerBase)@as.CoerceValue(@do, typeof(PerformerBase));
		}
	}
}
