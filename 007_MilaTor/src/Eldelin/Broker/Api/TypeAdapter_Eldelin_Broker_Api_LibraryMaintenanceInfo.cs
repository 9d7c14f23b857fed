/*
 * Gives the Zendazo runtime read and write access to the five int track counters of
 * LibraryMaintenanceInfo. Every getter casts the untyped target to LibraryMaintenanceInfo and
 * returns one counter through MakeDynamic. Every setter coerces the incoming Value to int and
 * stores it. Each setter writes exactly one counter, without reading or adjusting any of the
 * others.
 */
using System.Runtime.CompilerServices;
using Eldelin;
using Eldelin.Broker.Api;

namespace Eldelin.Broker.Api {
	public static class TypeAdapter_Eldelin_Broker_Api_LibraryMaintenanceInfo {
		public static global::Zendazo.Runtime.Value property_get_unconfigured_storage_track_count(global::Zendazo.Runtime.Binding @as, object by) {
			// A target of any other type makes this cast throw InvalidCastException before the
			// property is read.
			LibraryMaintenanceInfo by_ = (LibraryMaintenanceInfo)by;

			return @as.MakeDynamic(by_.UnconfiguredStorageTrackCount);
		}

		public static global::Zendazo.Runtime.Value property_get_total_track_count(global::Zendazo.Runtime.Binding @as, object by) {
			LibraryMaintenanceInfo by_ = (LibraryMaintenanceInfo)by;

			// The total is read as stored and is not computed from the other counters.
			return @as.MakeDynamic(by_.TotalTrackCount);
		}

		public static global::Zendazo.Runtime.Value property_get_disabled_storage_track_count(global::Zendazo.Runtime.Binding @as, object by) {
			LibraryMaintenanceInfo by_ = (LibraryMaintenanceInfo)by;

			return @as.MakeDynamic(by_.DisabledStorageTrackCount);
		}

		public static global::Zendazo.Runtime.Value property_get_deleted_track_count(global::Zendazo.Runtime.Binding @as, object by) {
			LibraryMaintenanceInfo by_ = (LibraryMaintenanceInfo)by;

			return @as.MakeDynamic(by_.DeletedTrackCount);
		}

		public static global::Zendazo.Runtime.Value property_get_available_track_count(global::Zendazo.Runtime.Binding @as, object by) {
			LibraryMaintenanceInfo by_ = (LibraryMaintenanceInfo)by;

			return @as.MakeDynamic(by_.AvailableTrackCount);
		}

		public static void property_set_unconfigured_storage_track_count(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibraryMaintenanceInfo by_ = (LibraryMaintenanceInfo)by;
			// The (int) cast unboxes, so CoerceValue must return a boxed int. A null, or a boxed
			// value of another numeric type such as long, throws here.
			by_.UnconfiguredStorageTrackCount = (int)@as.CoerceValue(@do, typeof(int));
		}

		public static void property_set_total_track_count(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibraryMaintenanceInfo by_ = (LibraryMaintenanceInfo)by;
			// The total is written on its own, and the per-state counters are left untouched.
			by_.TotalTrackCount = (int)@as.CoerceValue(@do, typeof(int));
		}

		public static void property_set_disabled_storage_track_count(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibraryMaintenanceInfo by_ = (LibraryMaintenanceInfo)by;
			by_.DisabledStorageTrackCount = (int)@as.CoerceValue(@do, typeof(int));
		}

		public static void property_set_deleted_track_count(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibraryMaintenanceInfo by_ = (LibraryMaintenanceInfo)by;
			by_.DeletedTrackCount = (int)@as.CoerceValue(@do, typeof(int));
		}

		public static void property_set_available_track_count(global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
			LibraryMaintenanceInfo by_ = (LibraryMaintenanceInfo)by;
			// Uses the same int unboxing rule as the other setters, and stores the value with no
			// range check.
			by_.AvailableTrackCount = (int)@as.CoerceValue(@do, typeof(int));
		}
	}
}
