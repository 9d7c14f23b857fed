/*
 * Exposes a set of client and broker model types to the Zendazo binding runtime through static
 * adapter classes, one per wrapped type, none of which holds state of its own. Getters cast the
 * untyped target to its concrete type, read a member or call a static helper, and hand the result
 * to the Binding's MakeDynamic. Setters pass the incoming Value to CoerceValue along with the
 * member's declared type, cast the result back and assign it. Methods named method_ or
 * constmethod_ make no call themselves; they return reflection handles to the members that should
 * be invoked. Where present, subscribe and unsubscribe attach and detach the Binding as a change
 * listener on the target, and are meant to be called in matching pairs with the same Binding and
 * target.
 */
using System;
using System.Reflection;
using System.Drawing;
using System.Drawing.Design;
using System.Linq.Expressions;

using QuameRio;
using Zendazo.Runtime;

/// <summary>
/// Adapter for GenreFocus with five read-write properties and one clone method. Every accessor
/// casts the target object directly, so a target of any other type throws InvalidCastException, and
/// a null target throws NullReferenceException on the member access.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_GenreFocus
{
	public static Value property_get_text_filter( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Client.Models.GenreFocus)__p0yb).TextFilter );
	}
	public static Value property_get_require_in_use( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Client.Models.GenreFocus)__p0yb).RequireInUse );
	}
	public static Value property_get_require_directly_in_use( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Client.Models.GenreFocus)__p0yb).RequireDirectlyInUse );
	}
	public static Value property_get_maximum_level( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Client.Models.GenreFocus)__p0yb).MaximumLevel );
	}
	public static Value property_get_limit_to_parent( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Client.Models.GenreFocus)__p0yb).LimitToParent );
	}
	/// <summary>
	/// CoerceValue is told the exact target type, and its object result is cast to String; a
	/// coerced null is assigned as null.
	/// </summary>
	public static void property_set_text_filter( Binding __p0xa, object __p0yb, Value __p0yc )
	{
		((Eldelin.Client.Models.GenreFocus)__p0yb).TextFilter = (System.String)__p0xa.CoerceValue( __p0yc, typeof(System.String));
	}
	/// <summary>
	/// Casting to Nullable&lt;Boolean&gt; lets a coerced null clear the flag instead of throwing,
	/// and a boxed bool unboxes straight into the nullable.
	/// </summary>
	public static void property_set_require_in_use( Binding __p0xa, object __p0yb, Value __p0yc )
	{
		((Eldelin.Client.Models.GenreFocus)__p0yb).RequireInUse = (System.Nullable<System.Boolean>)__p0xa.CoerceValue( __p0yc, typeof(System.Nullable<System.Boolean>));
	}
	public static void property_set_require_directly_in_use( Binding __p0xa, object __p0yb, Value __p0yc )
	{
		((Eldelin.Client.Models.GenreFocus)__p0yb).RequireDirectlyInUse = (System.Nullable<System.Boolean>)__p0xa.CoerceValue( __p0yc, typeof(System.Nullable<System.Boolean>));
	}
	/// <summary>
	/// MaximumLevel accepts null the same way. A coerced boxed Int32 such as 3 becomes an int?
	/// holding 3, but a boxed value of another numeric type, such as a long, fails the unbox, so
	/// CoerceValue must return exactly Int32.
	/// </summary>
	public static void property_set_maximum_level( Binding __p0xa, object __p0yb, Value __p0yc )
	{
		((Eldelin.Client.Models.GenreFocus)__p0yb).MaximumLevel = (System.Nullable<System.Int32>)__p0xa.CoerceValue( __p0yc, typeof(System.Nullable<System.Int32>));
	}
	public static void property_set_limit_to_parent( Binding __p0xa, object __p0yb, Value __p0yc )
	{
		((Eldelin.Client.Models.GenreFocus)__p0yb).LimitToParent = (System.String)__p0xa.CoerceValue( __p0yc, typeof(System.String));
	}
	/// <summary>
	/// Returns a one-element array holding the parameterless instance method named method_clone on
	/// GenreFocus itself, found whether it is public or not. The empty Type[] restricts the lookup
	/// to the zero-argument overload. If no such method exists, GetMethod yields null and the array
	/// holds a single null entry.
	/// </summary>
	public static MethodBase[] method_clone()
	{
		return new MethodBase[]
		{
			typeof(Eldelin.Client.Models.GenreFocus).GetMethod( "method_clone", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null ),
		};
	}
}

/// <summary>
/// Album adapter that draws on three sources: static helpers on brooexposure_BROKERAlbum for
/// derived values and image actions, members read through AlbumLite, and members read through
/// Album. A target must pass the casts to both Album and AlbumLite for every getter here to work.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_Album
{
	/// <summary>
	/// Derived getters like this one pass the cast Album to a static helper instead of reading a
	/// member, so the value is whatever that helper returns for the album.
	/// </summary>
	public static Value property_get_has_version( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( Eldelin.Client.Models.brooexposure_BROKERAlbum.property_get_has_version((Eldelin.Broker.Api.Album)__p0yb) );
	}
	public static Value property_get_length_seconds( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( Eldelin.Client.Models.brooexposure_BROKERAlbum.property_get_length_seconds((Eldelin.Broker.Api.Album)__p0yb) );
	}
	public static Value property_get_all_highres_images( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( Eldelin.Client.Models.brooexposure_BROKERAlbum.property_get_all_highres_images((Eldelin.Broker.Api.Album)__p0yb) );
	}
	public static Value property_get_images( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( Eldelin.Client.Models.brooexposure_BROKERAlbum.property_get_images((Eldelin.Broker.Api.Album)__p0yb) );
	}
	public static Value property_get_tidal_album( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( Eldelin.Client.Models.brooexposure_BROKERAlbum.property_get_tidal_album((Eldelin.Broker.Api.Album)__p0yb) );
	}
	/// <summary>
	/// Version, ReleaseDate, IsLive, IsCompilation and IsBootleg are read through a cast to
	/// AlbumLite rather than Album; changing the target type must keep both casts valid.
	/// </summary>
	public static Value property_get_version( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.AlbumLite)__p0yb).Version );
	}
	public static Value property_get_tracks( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Album)__p0yb).Tracks );
	}
	public static Value property_get_source_album_ids( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Album)__p0yb).SourceAlbumIds );
	}
	public static Value property_get_review( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Album)__p0yb).Review );
	}
	public static Value property_get_release_date( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.AlbumLite)__p0yb).ReleaseDate );
	}
	public static Value property_get_product_code( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Album)__p0yb).ProductCode );
	}
	public static Value property_get_metadata_genres( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Album)__p0yb).MetadataGenres );
	}
	public static Value property_get_local_genres( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Album)__p0yb).LocalGenres );
	}
	public static Value property_get_is_missing_tracks( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Album)__p0yb).IsMissingTracks );
	}
	public static Value property_get_is_loading( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Album)__p0yb).IsLoading );
	}
	public static Value property_get_is_live( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.AlbumLite)__p0yb).IsLive );
	}
	public static Value property_get_is_identified( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Album)__p0yb).IsIdentified );
	}
	public static Value property_get_is_identification_in_progress( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Album)__p0yb).IsIdentificationInProgress );
	}
	public static Value property_get_is_compilation( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.AlbumLite)__p0yb).IsCompilation );
	}
	public static Value property_get_is_cast_recording( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Album)__p0yb).IsCastRecording );
	}
	public static Value property_get_is_bootleg( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.AlbumLite)__p0yb).IsBootleg );
	}
	public static Value property_get_is_available( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Album)__p0yb).IsAvailable );
	}
	public static Value property_get_edit_genres( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Album)__p0yb).EditGenres );
	}
	public static Value property_get_country( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Album)__p0yb).Country );
	}
	public static Value property_get_catalog_number( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Album)__p0yb).CatalogNumber );
	}
	public static Value property_get_associated_images( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Album)__p0yb).AssociatedImages );
	}
	public static Value property_get_associated_documents( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Album)__p0yb).AssociatedDocuments );
	}
	public static Value property_get_alternate_versions( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Album)__p0yb).AlternateVersions );
	}
	/// <summary>
	/// Resolves a static helper whose parameters are the album first and a String second. Anyone
	/// invoking this handle must therefore pass the target album explicitly along with the string,
	/// rather than calling it on the album as an instance.
	/// </summary>
	public static MethodBase[] method_set_main_image()
	{
		return new MethodBase[]
		{
			typeof(Eldelin.Client.Models.brooexposure_BROKERAlbum).GetMethod( "method_set_main_image", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Album), typeof(System.String) }, null ),
		};
	}
	/// <summary>
	/// Same lookup shape as method_set_main_image: a static method on the helper type, matched on
	/// the exact (Album, String) parameter list.
	/// </summary>
	public static MethodBase[] method_delete_image()
	{
		return new MethodBase[]
		{
			typeof(Eldelin.Client.Models.brooexposure_BROKERAlbum).GetMethod( "method_delete_image", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Album), typeof(System.String) }, null ),
		};
	}
	/// <summary>
	/// The exposed name discard maps to the Album instance method Destroy, which takes no
	/// parameters. The lookup is by name at run time, so renaming Destroy breaks it without any
	/// compile error.
	/// </summary>
	public static MethodBase[] method_discard()
	{
		return new MethodBase[]
		{
			typeof(Eldelin.Broker.Api.Album).GetMethod( "Destroy", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null ),
		};
	}
	/// <summary>
	/// Unlike the event-based adapters below, album change tracking is handed to the static helper,
	/// which receives the album and the Binding's _cx field; unsubscribe passes the same pair back.
	/// </summary>
	public static void subscribe( Binding __p0xa, object __p0yb )
	{
		Eldelin.Client.Models.brooexposure_BROKERAlbum.Subscribe((Eldelin.Broker.Api.Album)__p0yb, __p0xa._cx);
	}
	public static void unsubscribe( Binding __p0xa, object __p0yb )
	{
		Eldelin.Client.Models.brooexposure_BROKERAlbum.Unsubscribe((Eldelin.Broker.Api.Album)__p0yb, __p0xa._cx);
	}
}
/// <summary>
/// Adapter for ListDataSource&lt;Image&gt;, exposing its count, index lookup, integer subscript and
/// Changed event.
/// </summary>
public static class TypeAdapter_QuameRio_ListDataSource_bt_1l_Eldelin_Broker_Api_Image_l
{
	public static Value property_get_count( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((QuameRio.ListDataSource<Eldelin.Broker.Api.Image>)__p0yb).property_count );
	}
	/// <summary>
	/// Both method_index_of and constmethod_index_of resolve the same instance method,
	/// constmethod_index_of, which takes one Image; the two exposed names therefore reach identical
	/// code.
	/// </summary>
	public static MethodBase[] method_index_of()
	{
		return new MethodBase[]
		{
			typeof(QuameRio.ListDataSource<Eldelin.Broker.Api.Image>).GetMethod( "constmethod_index_of", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Eldelin.Broker.Api.Image) }, null ),
		};
	}
	/// <summary>
	/// The lookup matches only a single Image parameter, so an overload taking any other argument
	/// type is never selected.
	/// </summary>
	public static MethodBase[] constmethod_index_of()
	{
		return new MethodBase[]
		{
			typeof(QuameRio.ListDataSource<Eldelin.Broker.Api.Image>).GetMethod( "constmethod_index_of", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Eldelin.Broker.Api.Image) }, null ),
		};
	}
	/// <summary>
	/// The incoming index is coerced to Int32 and unboxed before subscript_get runs. A coerced 2
	/// passes 2 through, while a null or non-Int32 result throws during the unbox.
	/// </summary>
	public static Value subscript_get( Binding __p0xa, object __p0yb, Value __p0yc )
	{
		return __p0xa.MakeDynamic( ((QuameRio.ListDataSource<Eldelin.Broker.Api.Image>)__p0yb).subscript_get((System.Int32)__p0xa.CoerceValue( __p0yc, typeof(System.Int32))) );
	}
	/// <summary>
	/// Builds a delegate of the event's type, bound to this Binding instance and its Handler1
	/// method, which takes a single object. CreateDelegate succeeds only if the event delegate's
	/// signature is compatible with that one object parameter, and it throws ArgumentNullException
	/// if Handler1 cannot be found. Each call adds another handler, so subscribing twice delivers
	/// each change twice.
	/// </summary>
	public static void subscribe( Binding __p0xa, object __p0yb )
	{
		((QuameRio.ListDataSource<Eldelin.Broker.Api.Image>)__p0yb).Changed += (System.DataSourceChangedDelegate)Delegate.CreateDelegate( typeof(System.DataSourceChangedDelegate), __p0xa, typeof(Zendazo.Runtime.Binding).GetMethod( "Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(System.Object) }, null ) );
	}
	/// <summary>
	/// The removal uses a newly created delegate. It still matches because delegates with the same
	/// target and method compare equal. Each call removes one prior registration, and removing one
	/// that was never added does nothing.
	/// </summary>
	public static void unsubscribe( Binding __p0xa, object __p0yb )
	{
		((QuameRio.ListDataSource<Eldelin.Broker.Api.Image>)__p0yb).Changed -= (System.DataSourceChangedDelegate)Delegate.CreateDelegate( typeof(System.DataSourceChangedDelegate), __p0xa, typeof(Zendazo.Runtime.Binding).GetMethod( "Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(System.Object) }, null ) );
	}
}
/// <summary>
/// Adapter for Review, with read-write Text and Author strings and no methods or change events.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_Review
{
	public static Value property_get_text( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Review)__p0yb).Text );
	}
	public static Value property_get_author( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Review)__p0yb).Author );
	}
	public static void property_set_text( Binding __p0xa, object __p0yb, Value __p0yc )
	{
		((Eldelin.Broker.Api.Review)__p0yb).Text = (System.String)__p0xa.CoerceValue( __p0yc, typeof(System.String));
	}
	public static void property_set_author( Binding __p0xa, object __p0yb, Value __p0yc )
	{
		((Eldelin.Broker.Api.Review)__p0yb).Author = (System.String)__p0xa.CoerceValue( __p0yc, typeof(System.String));
	}
}
/// <summary>
/// Adapter for AllAlbumFocusStats. Seq and Refresh are reached through
/// AllFocusStats&lt;AlbumQueryInfo&gt;, so the target must also pass that cast, while the year,
/// loudness-range and genre figures come from AllAlbumFocusStats itself.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_AllAlbumFocusStats
{
	public static Value property_get_years( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Client.Models.AllAlbumFocusStats)__p0yb).Years );
	}
	public static Value property_get_seq( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Client.Models.AllFocusStats<Eldelin.Broker.Api.AlbumQueryInfo>)__p0yb).Seq );
	}
	public static Value property_get_peak_year_count( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Client.Models.AllAlbumFocusStats)__p0yb).PeakYearCount );
	}
	public static Value property_get_peak_loudness_range_count( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Client.Models.AllAlbumFocusStats)__p0yb).PeakLoudnessRangeCount );
	}
	public static Value property_get_peak_genre_count( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Client.Models.AllAlbumFocusStats)__p0yb).PeakGenreCount );
	}
	public static Value property_get_loudness_ranges( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Client.Models.AllAlbumFocusStats)__p0yb).LoudnessRanges );
	}
	public static Value property_get_genres( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Client.Models.AllAlbumFocusStats)__p0yb).Genres );
	}
	/// <summary>
	/// Refresh is looked up on the generic type AllFocusStats&lt;AlbumQueryInfo&gt; as a
	/// zero-argument instance method, so the returned handle is declared there rather than on
	/// AllAlbumFocusStats.
	/// </summary>
	public static MethodBase[] method_refresh()
	{
		return new MethodBase[]
		{
			typeof(Eldelin.Client.Models.AllFocusStats<Eldelin.Broker.Api.AlbumQueryInfo>).GetMethod( "Refresh", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null ),
		};
	}
}

/// <summary>
/// Both handlers are empty, so subscribing a binding to an AllFocusStats&lt;AlbumQueryInfo&gt;
/// registers nothing and unsubscribing removes nothing.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_AllFocusStats_bt_1l_Eldelin_Broker_Api_AlbumQueryInfo_l
{
	public static void subscribe( Binding __p0xa, object __p0yb )
	{
	}
	public static void unsubscribe( Binding __p0xa, object __p0yb )
	{
	}
}
/// <summary>
/// Broker adapter: every property is read-only, Relaunch is the one action, and change
/// notifications arrive through the broker's Changed event.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_Broker
{
	/// <summary>
	/// is_remote and is_local come from static helpers on Eldelin.Client.brooexposure_BROKERBroker,
	/// a different namespace from the album helper, and those helpers take the broker as their
	/// argument.
	/// </summary>
	public static Value property_get_is_remote( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( Eldelin.Client.brooexposure_BROKERBroker.property_get_is_remote((Eldelin.Broker.Api.Broker)__p0yb) );
	}
	public static Value property_get_is_local( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( Eldelin.Client.brooexposure_BROKERBroker.property_get_is_local((Eldelin.Broker.Api.Broker)__p0yb) );
	}
	public static Value property_get_vendor_software_display_version( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).VendorSoftwareDisplayVersion );
	}
	public static Value property_get_updates( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).Updates );
	}
	public static Value property_get_transport( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).Transport );
	}
	public static Value property_get_tidal( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).Tidal );
	}
	public static Value property_get_songkick( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).Songkick );
	}
	public static Value property_get_sharing( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).Sharing );
	}
	public static Value property_get_settings( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).Settings );
	}
	/// <summary>
	/// This getter and the next one read Zalsabex-prefixed members, and property_get_bgwork reads
	/// BackgroundWork, so the exposed snake-case name does not always follow the member name.
	/// </summary>
	public static Value property_get_roonos_display_version( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).ZalsabexOSDisplayVersion );
	}
	public static Value property_get_roonapi( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).ZalsabexApi );
	}
	public static Value property_get_radio( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).Radio );
	}
	public static Value property_get_name( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).Name );
	}
	public static Value property_get_machine_id( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).MachineId );
	}
	public static Value property_get_locations( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).Locations );
	}
	public static Value property_get_load_status( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).LoadStatus );
	}
	public static Value property_get_library( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).Library );
	}
	public static Value property_get_is_64_bit( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).Is64Bit );
	}
	public static Value property_get_hardware_vendor( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).HardwareVendor );
	}
	public static Value property_get_hardware_serial_number( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).HardwareSerialNumber );
	}
	public static Value property_get_hardware_model( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).HardwareModel );
	}
	public static Value property_get_firmware_display_version( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).FirmwareDisplayVersion );
	}
	public static Value property_get_dropbox( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).Dropbox );
	}
	public static Value property_get_client_data( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).ClientData );
	}
	public static Value property_get_broker_id( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).BrokerId );
	}
	public static Value property_get_bgwork( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).BackgroundWork );
	}
	public static Value property_get_backups( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).Backups );
	}
	public static Value property_get_app_type( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).AppType );
	}
	public static Value property_get_accounts( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Broker)__p0yb).Accounts );
	}
	/// <summary>
	/// Relaunch is resolved as a parameterless instance method on Broker; the Updates adapter
	/// resolves its own separate Relaunch.
	/// </summary>
	public static MethodBase[] method_relaunch()
	{
		return new MethodBase[]
		{
			typeof(Eldelin.Broker.Api.Broker).GetMethod( "Relaunch", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null ),
		};
	}
	/// <summary>
	/// Changed is an Action&lt;Broker&gt;. Binding Handler1(object) to it works because Broker is a
	/// reference type assignable to object, so the broker raising the event arrives as Handler1's
	/// argument.
	/// </summary>
	public static void subscribe( Binding __p0xa, object __p0yb )
	{
		((Eldelin.Broker.Api.Broker)__p0yb).Changed += (System.Action<Eldelin.Broker.Api.Broker>)Delegate.CreateDelegate( typeof(System.Action<Eldelin.Broker.Api.Broker>), __p0xa, typeof(Zendazo.Runtime.Binding).GetMethod( "Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(System.Object) }, null ) );
	}
	/// <summary>
	/// Must receive the same Binding as subscribe did; a different Binding produces a delegate with
	/// a different target, and nothing is removed.
	/// </summary>
	public static void unsubscribe( Binding __p0xa, object __p0yb )
	{
		((Eldelin.Broker.Api.Broker)__p0yb).Changed -= (System.Action<Eldelin.Broker.Api.Broker>)Delegate.CreateDelegate( typeof(System.Action<Eldelin.Broker.Api.Broker>), __p0xa, typeof(Zendazo.Runtime.Binding).GetMethod( "Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(System.Object) }, null ) );
	}
}
/// <summary>
/// Updates adapter with four read-only values, four parameterless actions and a Changed event,
/// wired the same way as Broker's.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_Updates
{
	public static Value property_get_status( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Updates)__p0yb).Status );
	}
	public static Value property_get_progress( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Updates)__p0yb).Progress );
	}
	public static Value property_get_current_version( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Updates)__p0yb).CurrentVersion );
	}
	public static Value property_get_available_version( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Updates)__p0yb).AvailableVersion );
	}
	public static MethodBase[] method_relaunch()
	{
		return new MethodBase[]
		{
			typeof(Eldelin.Broker.Api.Updates).GetMethod( "Relaunch", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null ),
		};
	}
	/// <summary>
	/// Each action resolves a distinct instance method by exact name; DownloadAndInstallAndRelaunch
	/// and DownloadAndInstall are separate lookups, not one method taking an option.
	/// </summary>
	public static MethodBase[] method_download_and_install_and_relaunch()
	{
		return new MethodBase[]
		{
			typeof(Eldelin.Broker.Api.Updates).GetMethod( "DownloadAndInstallAndRelaunch", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null ),
		};
	}
	public static MethodBase[] method_download_and_install()
	{
		return new MethodBase[]
		{
			typeof(Eldelin.Broker.Api.Updates).GetMethod( "DownloadAndInstall", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null ),
		};
	}
	public static MethodBase[] method_check_for_updates()
	{
		return new MethodBase[]
		{
			typeof(Eldelin.Broker.Api.Updates).GetMethod( "CheckForUpdates", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null ),
		};
	}
	/// <summary>
	/// Same delegate construction as the Broker adapter, with Action&lt;Updates&gt; as the event
	/// type, so the Updates instance raising the event is what Handler1 receives.
	/// </summary>
	public static void subscribe( Binding __p0xa, object __p0yb )
	{
		((Eldelin.Broker.Api.Updates)__p0yb).Changed += (System.Action<Eldelin.Broker.Api.Updates>)Delegate.CreateDelegate( typeof(System.Action<Eldelin.Broker.Api.Updates>), __p0xa, typeof(Zendazo.Runtime.Binding).GetMethod( "Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(System.Object) }, null ) );
	}
	public static void unsubscribe( Binding __p0xa, object __p0yb )
	{
		((Eldelin.Broker.Api.Updates)__p0yb).Changed -= (System.Action<Eldelin.Broker.Api.Updates>)Delegate.CreateDelegate( typeof(System.Action<Eldelin.Broker.Api.Updates>), __p0xa, typeof(Zendazo.Runtime.Binding).GetMethod( "Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(System.Object) }, null ) );
	}
}
/// <summary>
/// Version adapter in which all three members are read-write, with no methods or change
/// subscription.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_Version
{
	public static Value property_get_machine_value( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Version)__p0yb).MachineValue );
	}
	public static Value property_get_display_value( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Version)__p0yb).DisplayValue );
	}
	public static Value property_get_branch( Binding __p0xa, object __p0yb )
	{
		return __p0xa.MakeDynamic( ((Eldelin.Broker.Api.Version)__p0yb).Branch );
	}
	/// <summary>
	/// MachineValue is a non-nullable Int32, so the coerced object must be a boxed Int32. A coerced
	/// 7 assigns 7, a null result throws NullReferenceException, and a boxed Int64 throws
	/// InvalidCastException at the unbox.
	/// </summary>
	public static void property_set_machine_value( Binding __p0xa, object __p0yb, Value __p0yc )
	{
		((Eldelin.Broker.Api.Version)__p0yb).MachineValue = (System.Int32)__p0xa.CoerceValue( __p0yc, typeof(System.Int32));
	}
	public static void property_set_display_value( Binding __p0xa, object __p0yb, Value __p0yc )
	{
		((Eldelin.Broker.Api.Version)__p0yb).DisplayValue = (System.String)__p0xa.CoerceValue( __p0yc, typeof(System.String));
	}
	/// <summary>
	/// Branch takes the coerced string unchanged, including null.
	/// </summary>
	public static void property_set_branch( Binding __p0xa, object __p0yb, Value __p0yc )
	{
		((Eldelin.Broker.Api.Version)__p0yb).Branch = (System.String)__p0xa.CoerceValue( __p0yc, typeof(System.String));
	}
}
