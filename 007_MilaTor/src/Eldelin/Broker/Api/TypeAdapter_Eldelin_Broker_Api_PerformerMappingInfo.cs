/*
 * Adapts PerformerMappingInfo for the Zendazo runtime with a getter and a setter for each of its
 * source and target performers. These setters coerce to PerformerLite, whereas the
 * PerformerMapping adapter uses PerformerBase. Each adapter's typeof argument and cast must
 * therefore follow its own class's property types.
 */
using System.Runtime.CompilerServices;
using Eldelin;
using Eldelin.Broker.Api;

namespace Eldelin.Broker.Api {
	public static class TypeAdapter_Eldelin_Broker_Api_PerformerMappingInfo {
		public static global::Zendazo.Runtime.Value property_get_target_performer(global::Zendazo.Runtime.Binding @as, object by) {
			PerformerMappingInfo by_ = (PerformerMappingInfo)by;

			return @as.MakeDynamic(by_.TargetPerformer);
		}

		public static global::Zendazo.Runtime.Value property_get_source_performer(global::Zendazo.Runtime.Binding @as, object by) {
			PerformerMappingInfo by_ = (PerformerMappingInfo)by;

			return @as.MakeDynamic(by_.SourcePerformer);
		}

		public static void property_set_target_performer(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			PerformerMappingInfo by_ = (PerformerMappingInfo)by;
			// A CoerceValue result that is not a PerformerLite throws InvalidCastException here.
			by_.TargetPerformer = (PerformerLite)@as.CoerceValue(@do, typeof(PerformerLite));
		}

		public static void property_set_source_performer(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			PerformerMappingInfo by_ = (PerformerMappingInfo)by;
			by_.SourcePerformer = (PerformerLite)@as.CoerceValue(@do, typeof(PerformerLite));
		}
	}
}
