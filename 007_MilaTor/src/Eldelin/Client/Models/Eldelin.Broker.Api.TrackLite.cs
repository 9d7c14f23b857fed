/*
 * Exposes a broker TrackLite to the Zendazo script binding as named getters, two action lookups
 * and change-event wiring. Each getter casts the untyped target to TrackLite, reads one value and
 * wraps it with bind.MakeDynamic. Derived values come from static helpers on
 * brooexposure_BROKERTrackLite, and raw ones come straight from TrackLite members. The two method_
 * functions return reflection handles rather than values, so the binding invokes them itself.
 * subscribe and unsubscribe work as a pair on the same Binding and object, so the Changed handler
 * one adds is the one the other removes.
 */
using System;
using Zendazo.Runtime;

namespace Eldelin.Client.Models
{
	/// <summary>
	/// Every member takes its target as a plain object and keeps no state, so the class is a lookup
	/// table from script names to reads. A target of another type fails at the cast before anything
	/// is read. No setter is offered, so writes go only through the two action methods.
	/// </summary>
	public static class TypeAdapter_Eldelin_Broker_Api_TrackLite
	{
		/// <summary>
		/// The artist list is computed by the helper class rather than read from a TrackLite
		/// member. Whatever the helper returns, including null, goes to MakeDynamic unchanged.
		/// </summary>
		public static Zendazo.Runtime.Value property_get_track_browser_track_artists(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(brooexposure_BROKERTrackLite.property_get_track_browser_track_artists(((Eldelin.Broker.Api.TrackLite)value)));
		}
		public static Zendazo.Runtime.Value property_get_track_browser_track_composers(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(brooexposure_BROKERTrackLite.property_get_track_browser_track_composers(((Eldelin.Broker.Api.TrackLite)value)));
		}
		public static Zendazo.Runtime.Value property_get_composers(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(brooexposure_BROKERTrackLite.property_get_composers(((Eldelin.Broker.Api.TrackLite)value)));
		}
		public static Zendazo.Runtime.Value property_get_ensembles(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(brooexposure_BROKERTrackLite.property_get_ensembles(((Eldelin.Broker.Api.TrackLite)value)));
		}
		public static Zendazo.Runtime.Value property_get_track_performers_summary(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(brooexposure_BROKERTrackLite.property_get_track_performers_summary(((Eldelin.Broker.Api.TrackLite)value)));
		}
		public static Zendazo.Runtime.Value property_get_last_played_time(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(brooexposure_BROKERTrackLite.property_get_last_played_time(((Eldelin.Broker.Api.TrackLite)value)));
		}
		public static Zendazo.Runtime.Value property_get_play_count(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(brooexposure_BROKERTrackLite.property_get_play_count(((Eldelin.Broker.Api.TrackLite)value)));
		}
		/// <summary>
		/// Read side of the banned flag; the write side is the helper resolved by
		/// method_set_is_banned, not a setter on this adapter.
		/// </summary>
		public static Zendazo.Runtime.Value property_get_is_banned(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(brooexposure_BROKERTrackLite.property_get_is_banned(((Eldelin.Broker.Api.TrackLite)value)));
		}
		/// <summary>
		/// Returns a one-element array holding the static helper that sets the banned flag.
		/// GetMethod matches the parameter list (TrackLite, bool, Action&lt;string&gt;) exactly and
		/// also searches non-public members. Renaming the helper or changing any of its parameter
		/// types breaks this lookup. The Action&lt;string&gt; argument is part of the signature, so
		/// the binding must supply one when it invokes the helper.
		/// </summary>
		public static System.Reflection.MethodBase [] method_set_is_banned()
		{
			return new System.Reflection.MethodBase[]
			{
				typeof(Eldelin.Client.Models.brooexposure_BROKERTrackLite).GetMethod("method_set_is_banned", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(Eldelin.Broker.Api.TrackLite), typeof(System.Boolean), typeof(System.Action<System.String>) }, null),
			};
		}
		public static Zendazo.Runtime.Value property_get_is_favorite(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(brooexposure_BROKERTrackLite.property_get_is_favorite(((Eldelin.Broker.Api.TrackLite)value)));
		}
		/// <summary>
		/// Same lookup as method_set_is_banned, aimed at the favorite flag. The array and the
		/// reflection search are rebuilt on every call.
		/// </summary>
		public static System.Reflection.MethodBase [] method_set_is_favorite()
		{
			return new System.Reflection.MethodBase[]
			{
				typeof(Eldelin.Client.Models.brooexposure_BROKERTrackLite).GetMethod("method_set_is_favorite", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(Eldelin.Broker.Api.TrackLite), typeof(System.Boolean), typeof(System.Action<System.String>) }, null),
			};
		}
		public static Zendazo.Runtime.Value property_get_image(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(brooexposure_BROKERTrackLite.property_get_image(((Eldelin.Broker.Api.TrackLite)value)));
		}
		/// <summary>
		/// Goes through the helper, unlike property_get_raw_import_date below, which returns
		/// TrackLite.ImportDate as stored. Scripts can therefore pick either the helper's result or
		/// the stored value.
		/// </summary>
		public static Zendazo.Runtime.Value property_get_import_date(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(brooexposure_BROKERTrackLite.property_get_import_date(((Eldelin.Broker.Api.TrackLite)value)));
		}
		public static Zendazo.Runtime.Value property_get_main_performers(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(brooexposure_BROKERTrackLite.property_get_main_performers(((Eldelin.Broker.Api.TrackLite)value)));
		}
		public static Zendazo.Runtime.Value property_get_date2(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(brooexposure_BROKERTrackLite.property_get_date2(((Eldelin.Broker.Api.TrackLite)value)));
		}
		public static Zendazo.Runtime.Value property_get_date1(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(brooexposure_BROKERTrackLite.property_get_date1(((Eldelin.Broker.Api.TrackLite)value)));
		}
		public static Zendazo.Runtime.Value property_get_date(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(brooexposure_BROKERTrackLite.property_get_date(((Eldelin.Broker.Api.TrackLite)value)));
		}
		/// <summary>
		/// From here on each getter reads a TrackLite member directly, with no helper in between,
		/// so each script name maps to exactly one member. For example, track_number reads
		/// TrackNumber.
		/// </summary>
		public static Zendazo.Runtime.Value property_get_track_number(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).TrackNumber);
		}
		public static Zendazo.Runtime.Value property_get_title(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).Title);
		}
		public static Zendazo.Runtime.Value property_get_tags(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).Tags);
		}
		public static Zendazo.Runtime.Value property_get_sort_key(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).SortKey);
		}
		/// <summary>
		/// The script name raw_import_date differs from the member ImportDate that it reads.
		/// Renaming either one means updating this getter and keeping it distinct from
		/// property_get_import_date above.
		/// </summary>
		public static Zendazo.Runtime.Value property_get_raw_import_date(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).ImportDate);
		}
		public static Zendazo.Runtime.Value property_get_popularity(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).Popularity);
		}
		public static Zendazo.Runtime.Value property_get_performance_start_date(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).PerformanceStartDate);
		}
		public static Zendazo.Runtime.Value property_get_performance_location(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).PerformanceLocation);
		}
		public static Zendazo.Runtime.Value property_get_performance_end_date(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).PerformanceEndDate);
		}
		public static Zendazo.Runtime.Value property_get_performance(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).Performance);
		}
		public static Zendazo.Runtime.Value property_get_part_name(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).PartName);
		}
		public static Zendazo.Runtime.Value property_get_media_number(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).MediaNumber);
		}
		public static Zendazo.Runtime.Value property_get_loudness_range(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).LoudnessRange);
		}
		public static Zendazo.Runtime.Value property_get_library_track_id(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).LibraryTrackId);
		}
		public static Zendazo.Runtime.Value property_get_length_seconds(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).LengthSeconds);
		}
		public static Zendazo.Runtime.Value property_get_is_playable(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).IsPlayable);
		}
		public static Zendazo.Runtime.Value property_get_is_pick(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).IsPick);
		}
		public static Zendazo.Runtime.Value property_get_is_live(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).IsLive);
		}
		public static Zendazo.Runtime.Value property_get_is_hidden(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).IsHidden);
		}
		public static Zendazo.Runtime.Value property_get_is_export_supported(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).IsExportSupported);
		}
		public static Zendazo.Runtime.Value property_get_is_duplicate(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).IsDuplicate);
		}
		public static Zendazo.Runtime.Value property_get_is_corrupt(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).IsCorrupt);
		}
		public static Zendazo.Runtime.Value property_get_is_available(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).IsAvailable);
		}
		public static Zendazo.Runtime.Value property_get_has_lyrics(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).HasLyrics);
		}
		public static Zendazo.Runtime.Value property_get_content_source(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).ContentSource);
		}
		public static Zendazo.Runtime.Value property_get_content_location(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).ContentLocation);
		}
		public static Zendazo.Runtime.Value property_get_contains_explicit_content(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).ContainsExplicitContent);
		}
		public static Zendazo.Runtime.Value property_get_album(Zendazo.Runtime.Binding bind, object value)
		{
			return bind.MakeDynamic(((Eldelin.Broker.Api.TrackLite)value).Album);
		}
		/// <summary>
		/// Builds a delegate of type Action&lt;TrackLite&gt; whose target is this Binding and whose
		/// method is Binding.Handler1. Handler1 is found by its single object parameter, so the
		/// TrackLite raised with Changed reaches it as an object. subscribe does no check of its
		/// own for an existing subscription. Each call builds a fresh delegate and performs its own
		/// +=.
		/// </summary>
		public static void subscribe(Zendazo.Runtime.Binding bind, object value)
		{
			((Eldelin.Broker.Api.TrackLite)value).Changed +=
				(System.Action<Eldelin.Broker.Api.TrackLite>) System.Delegate.CreateDelegate
					(typeof(System.Action<Eldelin.Broker.Api.TrackLite>), bind,
					 typeof(Zendazo.Runtime.Binding).GetMethod
						("Handler1", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[]{typeof(object)}, null));
		}
		/// <summary>
		/// Removal works because a delegate built from the same Binding target and the same
		/// Handler1 method compares equal to the one subscribe added, even though it is a new
		/// object. Passing a different Binding here leaves the original handler attached.
		/// </summary>
		public static void unsubscribe(Zendazo.Runtime.Binding bind, object value)
		{
			((Eldelin.Broker.Api.TrackLite)value).Changed -=
				(System.Action<Eldelin.Broker.Api.TrackLite>) System.Delegate.CreateDelegate
					(typeof(System.Action<Eldelin.Broker.Api.TrackLite>), bind,
					 typeof(Zendazo.Runtime.Binding).GetMethod
						("Handler1", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[]{typeof(object)}, null));
		}
	}
}
