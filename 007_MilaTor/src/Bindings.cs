/*
 * Exposes members of several client model types and one list data source to a Binding-based
 * runtime through static adapter classes. Property getters cast the untyped target object to its
 * concrete type, read a member and pass it to Binding.MakeDynamic to get a Value. Setters run the
 * incoming Value through Binding.CoerceValue with the property's declared type and assign the cast
 * result. Method entries find an instance method by name and parameter types through reflection
 * and return it in a new one-element MethodBase array, so the target instance is supplied by
 * whoever invokes it. The subscribe and unsubscribe pairs attach and detach the binding's
 * Handler1(object) on a Changed event, and each subscribe needs a matching unsubscribe.
 */
using System;
using System.Reflection;
using QuameRio;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;
using System.Collections.Generic;

/// <summary>
/// Holds only method lookups for Correction, with no property or event adapters, so the binding
/// reaches this type only through reflected calls. Every lookup includes NonPublic in its flags, so
/// a private or internal instance method with the matching name and signature is found as well.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_Correction
{
	/// <summary>
	/// If no instance method has this name and parameter list, GetMethod returns null and the
	/// array's single element is null; no exception is thrown at lookup time.
	/// </summary>
	public static MethodBase[] method_wrap_merge_track()
	{
		MethodBase[] tmp47 = new MethodBase[1];
		tmp47[0] = typeof(Eldelin.Client.Models.Correction).GetMethod("method_wrap_merge_track", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Eldelin.Broker.Api.TrackLite) }, null);
		return tmp47;
	}

	/// <summary>
	/// Parameter types are matched in order, so changing the target's signature, for example
	/// reordering the callback's generic arguments, produces a different Action type, and the entry
	/// comes back null.
	/// </summary>
	public static MethodBase[] method_fix_clumping()
	{
		MethodBase[] tmp48 = new MethodBase[1];
		tmp48[0] = typeof(Eldelin.Client.Models.Correction).GetMethod("method_fix_clumping", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(IList<Eldelin.Broker.Api.AlbumBase>), typeof(Action<string, IList<Eldelin.Broker.Api.TrackLite>, Eldelin.Client.Models.ClumpingBrowser, string>) }, null);
		return tmp48;
	}

	/// <summary>
	/// The first parameter is given as long. A target declared with int would not match, because
	/// int cannot take a long argument without narrowing.
	/// </summary>
	public static MethodBase[] method_confirm_alternative()
	{
		MethodBase[] tmp49 = new MethodBase[1];
		tmp49[0] = typeof(Eldelin.Client.Models.Correction).GetMethod("method_confirm_alternative", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(long), typeof(Eldelin.Broker.Api.AlbumLite), typeof(Action<string, Eldelin.Client.Models.ConfirmationAlbum>) }, null);
		return tmp49;
	}

	public static MethodBase[] method_find_alternatives_with_hint()
	{
		MethodBase[] tmp50 = new MethodBase[1];
		tmp50[0] = typeof(Eldelin.Client.Models.Correction).GetMethod("method_find_alternatives_with_hint", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(string), typeof(string), typeof(Action<string, Eldelin.Client.Models.AlternativeAlbums>) }, null);
		return tmp50;
	}

	public static MethodBase[] method_find_alternatives()
	{
		MethodBase[] tmp51 = new MethodBase[1];
		tmp51[0] = typeof(Eldelin.Client.Models.Correction).GetMethod("method_find_alternatives", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Eldelin.Broker.Api.AlbumBase), typeof(Action<string, Eldelin.Broker.Api.Album, Eldelin.Client.Models.AlternativeAlbums>) }, null);
		return tmp51;
	}

	/// <summary>
	/// The callback here is Action&lt;string, string&gt;, unlike the richer callback types of the
	/// other Correction lookups, so a change to either argument type must be mirrored in this Type
	/// array.
	/// </summary>
	public static MethodBase[] method_get_tag_hints()
	{
		MethodBase[] tmp52 = new MethodBase[1];
		tmp52[0] = typeof(Eldelin.Client.Models.Correction).GetMethod("method_get_tag_hints", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Eldelin.Broker.Api.AlbumBase), typeof(Action<string, string>) }, null);
		return tmp52;
	}

	/// <summary>
	/// This method and the next differ only in the name they look up; both take an Album and an
	/// Action&lt;string&gt; callback.
	/// </summary>
	public static MethodBase[] method_disable_enhanced_metadata()
	{
		MethodBase[] tmp53 = new MethodBase[1];
		tmp53[0] = typeof(Eldelin.Client.Models.Correction).GetMethod("method_disable_enhanced_metadata", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Eldelin.Broker.Api.Album), typeof(Action<string>) }, null);
		return tmp53;
	}

	public static MethodBase[] method_reenable_enhanced_metadata()
	{
		MethodBase[] tmp54 = new MethodBase[1];
		tmp54[0] = typeof(Eldelin.Client.Models.Correction).GetMethod("method_reenable_enhanced_metadata", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Eldelin.Broker.Api.Album), typeof(Action<string>) }, null);
		return tmp54;
	}

	/// <summary>
	/// The result is delivered through an Action&lt;string, bool&gt; callback rather than a return
	/// value, so the lookup must list that callback type.
	/// </summary>
	public static MethodBase[] method_get_is_enhanced_metadata_disabled()
	{
		MethodBase[] tmp55 = new MethodBase[1];
		tmp55[0] = typeof(Eldelin.Client.Models.Correction).GetMethod("method_get_is_enhanced_metadata_disabled", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Eldelin.Broker.Api.Album), typeof(Action<string, bool>) }, null);
		return tmp55;
	}

	/// <summary>
	/// The empty Type array restricts the match to the parameterless overload. Passing null instead
	/// of the array would make GetMethod throw ArgumentNullException.
	/// </summary>
	public static MethodBase[] method_new_albumizer_session()
	{
		MethodBase[] tmp56 = new MethodBase[1];
		tmp56[0] = typeof(Eldelin.Client.Models.Correction).GetMethod("method_new_albumizer_session", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null);
		return tmp56;
	}
}

/// <summary>
/// Provides getters for three members and setters only for the two numbers. property_track has no
/// setter, so the binding can read the wrapped track but cannot replace it through this adapter.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_TrackWrapForMerge
{
	/// <summary>
	/// tmp58 must be a TrackWrapForMerge: any other object makes the cast throw
	/// InvalidCastException, and null makes the member access throw NullReferenceException.
	/// </summary>
	public static Value property_get_track_number(Binding tmp57, Object tmp58)
	{
		return tmp57.MakeDynamic(((Eldelin.Client.Models.TrackWrapForMerge)tmp58).property_track_number);
	}

	public static Value property_get_media_number(Binding tmp59, Object tmp60)
	{
		return tmp59.MakeDynamic(((Eldelin.Client.Models.TrackWrapForMerge)tmp60).property_media_number);
	}

	public static Value property_get_track(Binding tmp61, Object tmp62)
	{
		return tmp61.MakeDynamic(((Eldelin.Client.Models.TrackWrapForMerge)tmp62).property_track);
	}

	/// <summary>
	/// The coerced result is unboxed as int?, so a null result clears the number instead of
	/// throwing. A boxed value of another type, such as a long, fails the unboxing with
	/// InvalidCastException.
	/// </summary>
	public static void property_set_track_number(Binding tmp63, Object tmp64, Value tmp65)
	{
		((Eldelin.Client.Models.TrackWrapForMerge)tmp64).property_track_number = ((int?)tmp63.CoerceValue(tmp65, typeof(int?)));
	}

	public static void property_set_media_number(Binding tmp66, Object tmp67, Value tmp68)
	{
		((Eldelin.Client.Models.TrackWrapForMerge)tmp67).property_media_number = ((int?)tmp66.CoerceValue(tmp68, typeof(int?)));
	}
}

/// <summary>
/// Wrapper names do not always match the member they read. has_duplicates reads HasDuplicateTracks
/// and selected_disc_count reads SelectedDiscsCount, so renaming a member means searching by the
/// member name, not the wrapper name.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_AlbumizerSession
{
	public static Value property_get_track_count(Binding tmp69, Object tmp70)
	{
		return tmp69.MakeDynamic(((Eldelin.Client.Models.AlbumizerSession)tmp70).TrackCount);
	}

	public static Value property_get_tidal_track_count(Binding tmp71, Object tmp72)
	{
		return tmp71.MakeDynamic(((Eldelin.Client.Models.AlbumizerSession)tmp72).TidalTrackCount);
	}

	public static Value property_get_supports_file_search(Binding tmp73, Object tmp74)
	{
		return tmp73.MakeDynamic(((Eldelin.Client.Models.AlbumizerSession)tmp74).SupportsFileSearch);
	}

	/// <summary>
	/// Two getters expose the selection: this one hands over the SelectedDiscs member itself, and
	/// the next one reads the separate SelectedDiscsCount member.
	/// </summary>
	public static Value property_get_selected_discs(Binding tmp75, Object tmp76)
	{
		return tmp75.MakeDynamic(((Eldelin.Client.Models.AlbumizerSession)tmp76).SelectedDiscs);
	}

	public static Value property_get_selected_disc_count(Binding tmp77, Object tmp78)
	{
		return tmp77.MakeDynamic(((Eldelin.Client.Models.AlbumizerSession)tmp78).SelectedDiscsCount);
	}

	public static Value property_get_max_media_number(Binding tmp79, Object tmp80)
	{
		return tmp79.MakeDynamic(((Eldelin.Client.Models.AlbumizerSession)tmp80).MaxMediaNumber);
	}

	public static Value property_get_is_edited(Binding tmp81, Object tmp82)
	{
		return tmp81.MakeDynamic(((Eldelin.Client.Models.AlbumizerSession)tmp82).IsEdited);
	}

	public static Value property_get_has_duplicates(Binding tmp83, Object tmp84)
	{
		return tmp83.MakeDynamic(((Eldelin.Client.Models.AlbumizerSession)tmp84).HasDuplicateTracks);
	}

	public static Value property_get_discs(Binding tmp85, Object tmp86)
	{
		return tmp85.MakeDynamic(((Eldelin.Client.Models.AlbumizerSession)tmp86).Discs);
	}

	public static Value property_get_disc_count(Binding tmp87, Object tmp88)
	{
		return tmp87.MakeDynamic(((Eldelin.Client.Models.AlbumizerSession)tmp88).DiscCount);
	}

	public static Value property_get_did_reorder_tracks(Binding tmp89, Object tmp90)
	{
		return tmp89.MakeDynamic(((Eldelin.Client.Models.AlbumizerSession)tmp90).DidReorderTracks);
	}

	public static Value property_get_did_reorder_discs(Binding tmp91, Object tmp92)
	{
		return tmp91.MakeDynamic(((Eldelin.Client.Models.AlbumizerSession)tmp92).DidReorderDiscs);
	}

	/// <summary>
	/// DidReorderAny is read as its own member, next to the separate track and disc flags.
	/// </summary>
	public static Value property_get_did_reorder_any(Binding tmp93, Object tmp94)
	{
		return tmp93.MakeDynamic(((Eldelin.Client.Models.AlbumizerSession)tmp94).DidReorderAny);
	}

	public static Value property_get_current_disc(Binding tmp95, Object tmp96)
	{
		return tmp95.MakeDynamic(((Eldelin.Client.Models.AlbumizerSession)tmp96).CurrentDisc);
	}

	public static Value property_get_common_directory_prefix(Binding tmp97, Object tmp98)
	{
		return tmp97.MakeDynamic(((Eldelin.Client.Models.AlbumizerSession)tmp98).CommonDirectoryPrefix);
	}

	public static Value property_get_can_sort_discs(Binding tmp99, Object tmp100)
	{
		return tmp99.MakeDynamic(((Eldelin.Client.Models.AlbumizerSession)tmp100).CanSortDiscs);
	}

	public static Value property_get_can_renumber_discs(Binding tmp101, Object tmp102)
	{
		return tmp101.MakeDynamic(((Eldelin.Client.Models.AlbumizerSession)tmp102).CanRenumberDiscs);
	}

	public static Value property_get_all_discs_selected(Binding tmp103, Object tmp104)
	{
		return tmp103.MakeDynamic(((Eldelin.Client.Models.AlbumizerSession)tmp104).AllDiscsSelected);
	}

	/// <summary>
	/// This is a reference cast, so a null from CoerceValue sets CurrentDisc to null. A non-disc
	/// object makes the cast throw InvalidCastException.
	/// </summary>
	public static void property_set_current_disc(Binding tmp105, Object tmp106, Value tmp107)
	{
		((Eldelin.Client.Models.AlbumizerSession)tmp106).CurrentDisc = ((Eldelin.Client.Models.AlbumizerDisc)tmp105.CoerceValue(tmp107, typeof(Eldelin.Client.Models.AlbumizerDisc)));
	}

	/// <summary>
	/// Unboxing to a non-nullable bool means a null from CoerceValue throws NullReferenceException,
	/// unlike the int? setters above, which accept null.
	/// </summary>
	public static void property_set_all_discs_selected(Binding tmp108, Object tmp109, Value tmp110)
	{
		((Eldelin.Client.Models.AlbumizerSession)tmp109).AllDiscsSelected = ((bool)tmp108.CoerceValue(tmp110, typeof(bool)));
	}

	/// <summary>
	/// The session lookups use the type's own method names, such as SortDiscs, while the Correction
	/// lookups use names identical to their wrappers.
	/// </summary>
	public static MethodBase[] method_sort_discs()
	{
		MethodBase[] tmp111 = new MethodBase[1];
		tmp111[0] = typeof(Eldelin.Client.Models.AlbumizerSession).GetMethod("SortDiscs", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null);
		return tmp111;
	}

	public static MethodBase[] method_sort_all()
	{
		MethodBase[] tmp112 = new MethodBase[1];
		tmp112[0] = typeof(Eldelin.Client.Models.AlbumizerSession).GetMethod("SortAll", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null);
		return tmp112;
	}

	/// <summary>
	/// The lookup needs both parameter types, the disc and the bool, in this order; the bool alone
	/// would not select the method.
	/// </summary>
	public static MethodBase[] method_select_toggle()
	{
		MethodBase[] tmp113 = new MethodBase[1];
		tmp113[0] = typeof(Eldelin.Client.Models.AlbumizerSession).GetMethod("SelectToggle", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Eldelin.Client.Models.AlbumizerDisc), typeof(bool) }, null);
		return tmp113;
	}

	public static MethodBase[] method_revert()
	{
		MethodBase[] tmp114 = new MethodBase[1];
		tmp114[0] = typeof(Eldelin.Client.Models.AlbumizerSession).GetMethod("Revert", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null);
		return tmp114;
	}

	public static MethodBase[] method_renumber_discs()
	{
		MethodBase[] tmp115 = new MethodBase[1];
		tmp115[0] = typeof(Eldelin.Client.Models.AlbumizerSession).GetMethod("RenumberDiscs", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null);
		return tmp115;
	}

	public static MethodBase[] method_remove_tracks()
	{
		MethodBase[] tmp116 = new MethodBase[1];
		tmp116[0] = typeof(Eldelin.Client.Models.AlbumizerSession).GetMethod("RemoveTracks", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(IList<Eldelin.Client.Models.AlbumizerTrack>) }, null);
		return tmp116;
	}

	public static MethodBase[] method_remove_discs()
	{
		MethodBase[] tmp117 = new MethodBase[1];
		tmp117[0] = typeof(Eldelin.Client.Models.AlbumizerSession).GetMethod("RemoveDiscs", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(IList<Eldelin.Client.Models.AlbumizerDisc>) }, null);
		return tmp117;
	}

	/// <summary>
	/// Takes a track list and an int. MoveDiscsToDisc below has the same shape but takes a list of
	/// AlbumizerDisc, so the element type is what separates the two.
	/// </summary>
	public static MethodBase[] method_move_tracks_to_disc()
	{
		MethodBase[] tmp118 = new MethodBase[1];
		tmp118[0] = typeof(Eldelin.Client.Models.AlbumizerSession).GetMethod("MoveTracksToDisc", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(IList<Eldelin.Client.Models.AlbumizerTrack>), typeof(int) }, null);
		return tmp118;
	}

	public static MethodBase[] method_move_discs_to_disc()
	{
		MethodBase[] tmp119 = new MethodBase[1];
		tmp119[0] = typeof(Eldelin.Client.Models.AlbumizerSession).GetMethod("MoveDiscsToDisc", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(IList<Eldelin.Client.Models.AlbumizerDisc>), typeof(int) }, null);
		return tmp119;
	}

	/// <summary>
	/// Both parameters are int, so this lookup cannot tell which index is the source and which is
	/// the target; that order is set by the method itself.
	/// </summary>
	public static MethodBase[] method_move_disc()
	{
		MethodBase[] tmp120 = new MethodBase[1];
		tmp120[0] = typeof(Eldelin.Client.Models.AlbumizerSession).GetMethod("MoveDisc", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(int), typeof(int) }, null);
		return tmp120;
	}

	/// <summary>
	/// The callback receives a ListDataSource of FileSearchResult. The generic argument is part of
	/// the matched type, so a callback over a different element type would not match.
	/// </summary>
	public static MethodBase[] method_file_search()
	{
		MethodBase[] tmp121 = new MethodBase[1];
		tmp121[0] = typeof(Eldelin.Client.Models.AlbumizerSession).GetMethod("FileSearch", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(string), typeof(int), typeof(Action<string, ListDataSource<Eldelin.Broker.Api.FileSearchResult>>) }, null);
		return tmp121;
	}

	public static MethodBase[] method_discard()
	{
		MethodBase[] tmp122 = new MethodBase[1];
		tmp122[0] = typeof(Eldelin.Client.Models.AlbumizerSession).GetMethod("Discard", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null);
		return tmp122;
	}

	/// <summary>
	/// Commit takes only a callback of string and AlbumBase. Discard, above, takes no arguments and
	/// is found through an empty Type array.
	/// </summary>
	public static MethodBase[] method_commit()
	{
		MethodBase[] tmp123 = new MethodBase[1];
		tmp123[0] = typeof(Eldelin.Client.Models.AlbumizerSession).GetMethod("Commit", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Action<string, Eldelin.Broker.Api.AlbumBase>) }, null);
		return tmp123;
	}

	public static MethodBase[] method_auto_remove_duplicates()
	{
		MethodBase[] tmp124 = new MethodBase[1];
		tmp124[0] = typeof(Eldelin.Client.Models.AlbumizerSession).GetMethod("AutoRemoveDuplicates", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null);
		return tmp124;
	}

	/// <summary>
	/// The first parameter is a nullable int, followed by a list of TrackBase and a string
	/// callback. All three must appear in this order for the method to be found.
	/// </summary>
	public static MethodBase[] method_add_tracks()
	{
		MethodBase[] tmp125 = new MethodBase[1];
		tmp125[0] = typeof(Eldelin.Client.Models.AlbumizerSession).GetMethod("AddTracks", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(int?), typeof(IList<Eldelin.Broker.Api.TrackBase>), typeof(Action<string>) }, null);
		return tmp125;
	}

	public static MethodBase[] method_add_albums()
	{
		MethodBase[] tmp126 = new MethodBase[1];
		tmp126[0] = typeof(Eldelin.Client.Models.AlbumizerSession).GetMethod("AddAlbums", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(IList<Eldelin.Broker.Api.AlbumBase>), typeof(Action<string>) }, null);
		return tmp126;
	}

	/// <summary>
	/// Delegate.CreateDelegate binds the binding instance tmp127 as the target of Handler1(object).
	/// This fits Action&lt;AlbumizerSession&gt; because a handler that takes object can accept the
	/// session argument. Calling subscribe twice adds the handler twice, and the binding is then
	/// notified twice for each change.
	/// </summary>
	public static void subscribe(Binding tmp127, Object tmp128)
	{
		((Eldelin.Client.Models.AlbumizerSession)tmp128).Changed += ((Action<Eldelin.Client.Models.AlbumizerSession>)Delegate.CreateDelegate(typeof(Action<Eldelin.Client.Models.AlbumizerSession>), tmp127, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(object) }, null)));
	}

	/// <summary>
	/// A newly created delegate still removes the one added by subscribe, because delegates with
	/// the same target and method compare equal. If that pair was never added, the -= does nothing.
	/// </summary>
	public static void unsubscribe(Binding tmp129, Object tmp130)
	{
		((Eldelin.Client.Models.AlbumizerSession)tmp130).Changed -= ((Action<Eldelin.Client.Models.AlbumizerSession>)Delegate.CreateDelegate(typeof(Action<Eldelin.Client.Models.AlbumizerSession>), tmp129, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(object) }, null)));
	}
}

/// <summary>
/// Adapts the list of AlbumizerDisc, the element type of the session's disc collections. It exposes
/// count, index lookup, indexed read and change notification.
/// </summary>
public static class TypeAdapter_QuameRio_ListDataSource_bt_1l_Eldelin_Client_Models_AlbumizerDisc_l
{
	public static Value property_get_count(Binding tmp131, Object tmp132)
	{
		return tmp131.MakeDynamic(((QuameRio.ListDataSource<Eldelin.Client.Models.AlbumizerDisc>)tmp132).property_count);
	}

	/// <summary>
	/// This lookup and constmethod_index_of below resolve the same member,
	/// constmethod_index_of(AlbumizerDisc), so both names reach one method.
	/// </summary>
	public static MethodBase[] method_index_of()
	{
		MethodBase[] tmp133 = new MethodBase[1];
		tmp133[0] = typeof(QuameRio.ListDataSource<Eldelin.Client.Models.AlbumizerDisc>).GetMethod("constmethod_index_of", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Eldelin.Client.Models.AlbumizerDisc) }, null);
		return tmp133;
	}

	public static MethodBase[] constmethod_index_of()
	{
		MethodBase[] tmp134 = new MethodBase[1];
		tmp134[0] = typeof(QuameRio.ListDataSource<Eldelin.Client.Models.AlbumizerDisc>).GetMethod("constmethod_index_of", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Eldelin.Client.Models.AlbumizerDisc) }, null);
		return tmp134;
	}

	/// <summary>
	/// The index Value is coerced to int and unboxed. A null coercion result throws
	/// NullReferenceException before subscript_get is called, and the element read is wrapped with
	/// MakeDynamic like a property.
	/// </summary>
	public static Value subscript_get(Binding tmp135, Object tmp136, Value tmp137)
	{
		return tmp135.MakeDynamic(((QuameRio.ListDataSource<Eldelin.Client.Models.AlbumizerDisc>)tmp136).subscript_get((int)tmp135.CoerceValue(tmp137, typeof(int))));
	}

	/// <summary>
	/// Uses the list's own DataSourceChangedDelegate type rather than an Action. If
	/// Handler1(object) does not fit that delegate's signature, CreateDelegate throws
	/// ArgumentException when the subscription is made.
	/// </summary>
	public static void subscribe(Binding tmp138, Object tmp139)
	{
		((QuameRio.ListDataSource<Eldelin.Client.Models.AlbumizerDisc>)tmp139).Changed += ((DataSourceChangedDelegate)Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), tmp138, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(object) }, null)));
	}

	/// <summary>
	/// As with the session, removal relies on delegate equality of target and method, so it must
	/// use the same binding instance that subscribed.
	/// </summary>
	public static void unsubscribe(Binding tmp140, Object tmp141)
	{
		((QuameRio.ListDataSource<Eldelin.Client.Models.AlbumizerDisc>)tmp141).Changed -= ((DataSourceChangedDelegate)Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), tmp140, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(object) }, null)));
	}
}
