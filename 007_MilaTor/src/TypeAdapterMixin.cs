/*
 * Exposes album, performer-list and audio-format model objects to the Zendazo binding runtime
 * through static adapter classes, one per model type. Each property_get_ method casts the untyped
 * object to its model type and reads a value, either directly from the model or through a static
 * helper on a brooexposure_ class. Binding.MakeDynamic then wraps that value as a runtime Value.
 * The method_ and constmethod_ entries return reflected MethodBase handles for the runtime to
 * invoke, not values. The subscribe and unsubscribe pair attaches and detaches the binding's
 * Handler1 on the model's Changed event, so each subscribe needs a matching unsubscribe on the
 * same binding and object.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

/// <summary>
/// Adapter for AlbumLite, with two groups of getters. The first block forwards to static helpers on
/// brooexposure_BROKERAlbumLite, which take the album as an argument. The second block reads
/// AlbumLite properties directly. Every getter throws InvalidCastException if the object passed is
/// of some other type.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_AlbumLite
{
	/// <summary>
	/// This is the pattern for every getter below. The cast to AlbumLite comes first, then the
	/// helper computes the value. The (object) cast boxes value-type results, so MakeDynamic always
	/// receives an object whatever the helper returns.
	/// </summary>
	public static Value property_get_is_local_and_mixed(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.Models.brooexposure_BROKERAlbumLite.property_get_is_local_and_mixed((AlbumLite) by));
	}
	public static Value property_get_is_local(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.Models.brooexposure_BROKERAlbumLite.property_get_is_local((AlbumLite) by));
	}
	public static Value property_get_is_deezer(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.Models.brooexposure_BROKERAlbumLite.property_get_is_deezer((AlbumLite) by));
	}
	public static Value property_get_is_rhapsody(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.Models.brooexposure_BROKERAlbumLite.property_get_is_rhapsody((AlbumLite) by));
	}
	public static Value property_get_is_tidal(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.Models.brooexposure_BROKERAlbumLite.property_get_is_tidal((AlbumLite) by));
	}
	public static Value property_get_is_banned(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.Models.brooexposure_BROKERAlbumLite.property_get_is_banned((AlbumLite) by));
	}
	public static Value property_get_is_favorite(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.Models.brooexposure_BROKERAlbumLite.property_get_is_favorite((AlbumLite) by));
	}
	public static Value property_get_has_image(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.Models.brooexposure_BROKERAlbumLite.property_get_has_image((AlbumLite) by));
	}
	public static Value property_get_imageobj(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.Models.brooexposure_BROKERAlbumLite.property_get_imageobj((AlbumLite) by));
	}
	public static Value property_get_image(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.Models.brooexposure_BROKERAlbumLite.property_get_image((AlbumLite) by));
	}
	/// <summary>
	/// The year comes from a helper, while property_get_release_date further down returns the
	/// ReleaseDate property as stored.
	/// </summary>
	public static Value property_get_release_year(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.Models.brooexposure_BROKERAlbumLite.property_get_release_year((AlbumLite) by));
	}
	/// <summary>
	/// Returns whatever the helper derives from the album, not the stored ImportDate.
	/// property_get_raw_import_date below returns ImportDate unchanged.
	/// </summary>
	public static Value property_get_import_date(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.Models.brooexposure_BROKERAlbumLite.property_get_import_date((AlbumLite) by));
	}
	public static Value property_get_editorial_rating(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.Models.brooexposure_BROKERAlbumLite.property_get_editorial_rating((AlbumLite) by));
	}
	public static Value property_get_profile_rating(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.Models.brooexposure_BROKERAlbumLite.property_get_profile_rating((AlbumLite) by));
	}
	public static Value property_get_rating(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.Models.brooexposure_BROKERAlbumLite.property_get_rating((AlbumLite) by));
	}
	public static Value property_get_date(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.Models.brooexposure_BROKERAlbumLite.property_get_date((AlbumLite) by));
	}
	public static Value property_get_performed_by(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.Models.brooexposure_BROKERAlbumLite.property_get_performed_by((AlbumLite) by));
	}
	public static Value property_get_last_first_performed_by_sort_key(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.Models.brooexposure_BROKERAlbumLite.property_get_last_first_performed_by_sort_key((AlbumLite) by));
	}
	public static Value property_get_compact_format(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.Models.brooexposure_BROKERAlbumLite.property_get_compact_format((AlbumLite) by));
	}
	/// <summary>
	/// From here on the getters call no helper. Each one boxes the model's own property value and
	/// passes it to MakeDynamic as is.
	/// </summary>
	public static Value property_get_version(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).Version);
	}
	public static Value property_get_type(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).Type);
	}
	public static Value property_get_title(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).Title);
	}
	public static Value property_get_tags(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).Tags);
	}
	public static Value property_get_sort_key(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).SortKey);
	}
	public static Value property_get_release_date(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).ReleaseDate);
	}
	public static Value property_get_recording_start_date(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).RecordingStartDate);
	}
	public static Value property_get_recording_end_date(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).RecordingEndDate);
	}
	/// <summary>
	/// Reads Title, the same member property_get_title reads, so both binding names yield one
	/// value.
	/// </summary>
	public static Value property_get_raw_title(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).Title);
	}
	public static Value property_get_raw_import_date(Zendazo.Runtime.Binding @as, object by)
	{
		// Returns the ImportDate property itself, unlike property_get_import_date above, which
		// goes through the brooexposure_ helper.
		return @as.MakeDynamic((object) ((AlbumLite) by).ImportDate);
	}
	public static Value property_get_performed_by_sort_key(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).PerformedBySortKey);
	}
	public static Value property_get_original_release_date(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).OriginalReleaseDate);
	}
	public static Value property_get_media_count(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).MediaCount);
	}
	public static Value property_get_max_media_number(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).MaxMediaNumber);
	}
	public static Value property_get_main_performers(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).MainPerformers);
	}
	public static Value property_get_loudness_range(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).LoudnessRange);
	}
	public static Value property_get_library_album_id(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).LibraryAlbumId);
	}
	public static Value property_get_labels(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).Labels);
	}
	public static Value property_get_is_pick(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).IsPick);
	}
	public static Value property_get_is_live(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).IsLive);
	}
	public static Value property_get_is_export_supported(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).IsExportSupported);
	}
	public static Value property_get_is_duplicate(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).IsDuplicate);
	}
	public static Value property_get_is_compilation(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).IsCompilation);
	}
	public static Value property_get_is_bootleg(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).IsBootleg);
	}
	public static Value property_get_genres(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).Genres);
	}
	public static Value property_get_contains_explicit_content(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).ContainsExplicitContent);
	}
	public static Value property_get_album_format(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumLite) by).AlbumFormat);
	}
	/// <summary>
	/// GetMethod looks up a static method on brooexposure_BROKERAlbumLite, public or not, whose
	/// parameters match the Type array in order: here an AlbumLite followed by a Profile. If no
	/// such method exists, GetMethod returns null, and that null becomes the array's only element.
	/// </summary>
	public static MethodBase[] method_get_last_played_time()
	{
		return new MethodBase[] {
			typeof(Eldelin.Client.Models.brooexposure_BROKERAlbumLite).GetMethod("constmethod_get_last_played_time", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Static, null, new Type[] { typeof(AlbumLite), typeof(Profile) }, null),
		};
	}
	/// <summary>
	/// Resolves the same constmethod_get_last_played_time helper as method_get_last_played_time
	/// above, so the plain and const names reach one target.
	/// </summary>
	public static MethodBase[] constmethod_get_last_played_time()
	{
		return new MethodBase[] {
			typeof(Eldelin.Client.Models.brooexposure_BROKERAlbumLite).GetMethod("constmethod_get_last_played_time", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Static, null, new Type[] { typeof(AlbumLite), typeof(Profile) }, null),
		};
	}
	/// <summary>
	/// Uses the same pairing as the last-played lookup. Both method_get_play_count and
	/// constmethod_get_play_count resolve constmethod_get_play_count with an AlbumLite and a
	/// Profile.
	/// </summary>
	public static MethodBase[] method_get_play_count()
	{
		return new MethodBase[] {
			typeof(Eldelin.Client.Models.brooexposure_BROKERAlbumLite).GetMethod("constmethod_get_play_count", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Static, null, new Type[] { typeof(AlbumLite), typeof(Profile) }, null),
		};
	}
	public static MethodBase[] constmethod_get_play_count()
	{
		return new MethodBase[] {
			typeof(Eldelin.Client.Models.brooexposure_BROKERAlbumLite).GetMethod("constmethod_get_play_count", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Static, null, new Type[] { typeof(AlbumLite), typeof(Profile) }, null),
		};
	}
	/// <summary>
	/// The second parameter type is IList&lt;AlbumLite&gt;, so only an overload declared with that
	/// interface type will match. A parameter declared as List or as an array would not.
	/// </summary>
	public static MethodBase[] method_set_primary_duplicate()
	{
		return new MethodBase[] {
			typeof(Eldelin.Client.Models.brooexposure_BROKERAlbumLite).GetMethod("method_set_primary_duplicate", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Static, null, new Type[] { typeof(AlbumLite), typeof(IList<AlbumLite>) }, null),
		};
	}
	/// <summary>
	/// The signature takes only the album, with no further arguments and no callback.
	/// </summary>
	public static MethodBase[] method_remove_duplicate()
	{
		return new MethodBase[] {
			typeof(Eldelin.Client.Models.brooexposure_BROKERAlbumLite).GetMethod("method_remove_duplicate", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Static, null, new Type[] { typeof(AlbumLite) }, null),
		};
	}
	/// <summary>
	/// The signature is the album, a bool flag, then an Action&lt;string&gt;.
	/// method_set_is_favorite below uses the same shape.
	/// </summary>
	public static MethodBase[] method_set_is_banned()
	{
		return new MethodBase[] {
			typeof(Eldelin.Client.Models.brooexposure_BROKERAlbumLite).GetMethod("method_set_is_banned", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Static, null, new Type[] { typeof(AlbumLite), typeof(bool), typeof(Action<string>) }, null),
		};
	}
	public static MethodBase[] method_set_is_favorite()
	{
		return new MethodBase[] {
			typeof(Eldelin.Client.Models.brooexposure_BROKERAlbumLite).GetMethod("method_set_is_favorite", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Static, null, new Type[] { typeof(AlbumLite), typeof(bool), typeof(Action<string>) }, null),
		};
	}
	/// <summary>
	/// The rating parameter is int?, so the reflected method accepts null as well as a number.
	/// </summary>
	public static MethodBase[] method_set_profile_rating()
	{
		return new MethodBase[] {
			typeof(Eldelin.Client.Models.brooexposure_BROKERAlbumLite).GetMethod("method_set_profile_rating", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Static, null, new Type[] { typeof(AlbumLite), typeof(int?), typeof(Action<string>) }, null),
		};
	}
	public static void subscribe(Zendazo.Runtime.Binding @as, object by)
	{
		((AlbumLite) by).Changed += (Action<AlbumLite>) Delegate.CreateDelegate(typeof(Action<AlbumLite>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance, null, new Type[] { typeof(object) }, null));
	}
	public static void unsubscribe(Zendazo.Runtime.Binding @as, object by)
	{
		((AlbumLite) by).Changed -= (Action<AlbumLite>) Delegate.CreateDelegate(typeof(Action<AlbumLite>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance, null, new Type[] { typeof(object) }, null));
	}
}

/// <summary>
/// Adapter for the closed generic DataList&lt;PerformerLite&gt;. It exposes only IsLoading, and its
/// cast fails for a DataList of any other element type.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_DataList_bt_1l_Eldelin_Broker_Api_PerformerLite_l
{
	public static Value property_get_is_loading(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((DataList<PerformerLite>) by).IsLoading);
	}
}

/// <summary>
/// Adapter for AlbumFormat. Only compact_string comes from a helper on
/// brooexposure_BROKERAlbumFormat; every other getter returns an AlbumFormat property directly.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_AlbumFormat
{
	public static Value property_get_compact_string(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.Models.brooexposure_BROKERAlbumFormat.property_get_compact_string((AlbumFormat) by));
	}
	public static Value property_get_sample_rate(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumFormat) by).SampleRate);
	}
	public static Value property_get_mqa_sample_rate(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumFormat) by).MQASampleRate);
	}
	public static Value property_get_is_mixed(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumFormat) by).IsMixed);
	}
	public static Value property_get_format(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumFormat) by).Format);
	}
	public static Value property_get_channels(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumFormat) by).Channels);
	}
	public static Value property_get_bits_per_sample(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((AlbumFormat) by).BitsPerSample);
	}
}
