using System;
using System.IO;
using System.Reflection;
using Zendazo.Runtime;
using QuameRio;

/// <summary>
/// Adapter for AlbumizerDisc. Every member takes the target as object and casts it, so a target of
/// another type throws InvalidCastException and a null target throws NullReferenceException on the
/// member access. Getters wrap the property value with MakeDynamic. Setters run the incoming Value
/// through CoerceValue for the property's declared type before assigning it.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_AlbumizerDisc {
    /// <summary>
    /// Tracks, SelectedTracks, SelectedTracksCount, HasDuplicateTracks, DidReorderTracks,
    /// CanSortTracks and CanRenumberTracks have getters here but no setters, so no method in this
    /// adapter assigns them.
    /// </summary>
    public static Value property_get_tracks(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerDisc)(target)).Tracks);
    }
    public static Value property_get_selected_tracks(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerDisc)(target)).SelectedTracks);
    }
    /// <summary>
    /// This is exposed as selected_track_count but reads SelectedTracksCount. The method name and
    /// the property name are independent, so renaming one does not rename the other.
    /// </summary>
    public static Value property_get_selected_track_count(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerDisc)(target)).SelectedTracksCount);
    }
    public static Value property_get_media_number(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerDisc)(target)).MediaNumber);
    }
    public static Value property_get_length_seconds(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerDisc)(target)).LengthSeconds);
    }
    public static Value property_get_is_selected(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerDisc)(target)).IsSelected);
    }
    public static Value property_get_is_file_media_number_mixed(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerDisc)(target)).IsFileMediaNumberMixed);
    }
    public static Value property_get_is_directory_mixed(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerDisc)(target)).IsDirectoryMixed);
    }
    public static Value property_get_is_album_title_mixed(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerDisc)(target)).IsAlbumTitleMixed);
    }
    public static Value property_get_is_album_artist_mixed(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerDisc)(target)).IsAlbumArtistMixed);
    }
    /// <summary>
    /// This is exposed as has_duplicates but reads HasDuplicateTracks, so a rename on either side
    /// must be mirrored by hand.
    /// </summary>
    public static Value property_get_has_duplicates(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerDisc)(target)).HasDuplicateTracks);
    }
    public static Value property_get_file_media_number(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerDisc)(target)).FileMediaNumber);
    }
    public static Value property_get_directory(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerDisc)(target)).Directory);
    }
    public static Value property_get_did_reorder_tracks(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerDisc)(target)).DidReorderTracks);
    }
    public static Value property_get_can_sort_tracks(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerDisc)(target)).CanSortTracks);
    }
    public static Value property_get_can_renumber_tracks(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerDisc)(target)).CanRenumberTracks);
    }
    public static Value property_get_all_tracks_selected(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerDisc)(target)).AllTracksSelected);
    }
    public static Value property_get_album_title(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerDisc)(target)).AlbumTitle);
    }
    public static Value property_get_album_artist(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerDisc)(target)).AlbumArtist);
    }
    public static void property_set_media_number(Binding binding, object target, Value value) { 
        ((Eldelin.Client.Models.AlbumizerDisc)(target)).MediaNumber = (int)(binding.CoerceValue(value, typeof (int)));
    }
    public static void property_set_length_seconds(Binding binding, object target, Value value) { 
        ((Eldelin.Client.Models.AlbumizerDisc)(target)).LengthSeconds = (int)(binding.CoerceValue(value, typeof (int)));
    }
    public static void property_set_is_selected(Binding binding, object target, Value value) { 
        ((Eldelin.Client.Models.AlbumizerDisc)(target)).IsSelected = (bool)(binding.CoerceValue(value, typeof (bool)));
    }
    public static void property_set_is_file_media_number_mixed(Binding binding, object target, Value value) { 
        ((Eldelin.Client.Models.AlbumizerDisc)(target)).IsFileMediaNumberMixed = (bool)(binding.CoerceValue(value, typeof (bool)));
    }
    public static void property_set_is_directory_mixed(Binding binding, object target, Value value) { 
        ((Eldelin.Client.Models.AlbumizerDisc)(target)).IsDirectoryMixed = (bool)(binding.CoerceValue(value, typeof (bool)));
    }
    public static void property_set_is_album_title_mixed(Binding binding, object target, Value value) { 
        ((Eldelin.Client.Models.AlbumizerDisc)(target)).IsAlbumTitleMixed = (bool)(binding.CoerceValue(value, typeof (bool)));
    }
    public static void property_set_is_album_artist_mixed(Binding binding, object target, Value value) { 
        ((Eldelin.Client.Models.AlbumizerDisc)(target)).IsAlbumArtistMixed = (bool)(binding.CoerceValue(value, typeof (bool)));
    }
    /// <summary>
    /// The coercion target is int?, not the plain int used for media_number. Keep the typeof and
    /// the cast matching the declared type of FileMediaNumber.
    /// </summary>
    public static void property_set_file_media_number(Binding binding, object target, Value value) { 
        ((Eldelin.Client.Models.AlbumizerDisc)(target)).FileMediaNumber = (int?)(binding.CoerceValue(value, typeof (int?)));
    }
    public static void property_set_directory(Binding binding, object target, Value value) { 
        ((Eldelin.Client.Models.AlbumizerDisc)(target)).Directory = (string)(binding.CoerceValue(value, typeof (string)));
    }
    public static void property_set_all_tracks_selected(Binding binding, object target, Value value) { 
        ((Eldelin.Client.Models.AlbumizerDisc)(target)).AllTracksSelected = (bool)(binding.CoerceValue(value, typeof (bool)));
    }
    public static void property_set_album_title(Binding binding, object target, Value value) { 
        ((Eldelin.Client.Models.AlbumizerDisc)(target)).AlbumTitle = (string)(binding.CoerceValue(value, typeof (string)));
    }
    public static void property_set_album_artist(Binding binding, object target, Value value) { 
        ((Eldelin.Client.Models.AlbumizerDisc)(target)).AlbumArtist = (string)(binding.CoerceValue(value, typeof (string)));
    }
    /// <summary>
    /// The method is looked up by a name string, so renaming SortTracks or changing its parameters
    /// is not caught at compile time. GetMethod then returns null and the single array element is
    /// null. NonPublic is included so a private SortTracks is found too, and the empty type array
    /// matches only the parameterless overload.
    /// </summary>
    public static MethodBase[] method_sort_tracks() {
        MethodBase[] methods = new MethodBase[1];
        methods[0] = typeof (Eldelin.Client.Models.AlbumizerDisc).GetMethod("SortTracks", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{}, null);
        return methods ;
    } 
    public static MethodBase[] method_select_toggle() {
        MethodBase[] methods = new MethodBase[1];
        // Only the overload taking an AlbumizerTrack and then a bool, in that order, matches.
        methods[0] = typeof (Eldelin.Client.Models.AlbumizerDisc).GetMethod("SelectToggle", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{typeof (Eldelin.Client.Models.AlbumizerTrack), typeof (bool)}, null);
        return methods ;
    } 
    public static MethodBase[] method_renumber_tracks() {
        MethodBase[] methods = new MethodBase[1];
        methods[0] = typeof (Eldelin.Client.Models.AlbumizerDisc).GetMethod("RenumberTracks", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{}, null);
        return methods ;
    } 
    public static MethodBase[] method_move_track() {
        MethodBase[] methods = new MethodBase[1];
        // Only MoveTrack with two int parameters matches, and overloads with other parameter types
        // are ignored.
        methods[0] = typeof (Eldelin.Client.Models.AlbumizerDisc).GetMethod("MoveTrack", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{typeof (int), typeof (int)}, null);
        return methods ;
    } 
    /// <summary>
    /// Handler1 is bound to this binding and fitted to Action&lt;AlbumizerDisc&gt;. Its object
    /// parameter accepts the disc because a reference-type parameter may be less derived than the
    /// delegate's. If Handler1(object) is renamed or its signature changes, GetMethod returns null
    /// and CreateDelegate throws ArgumentNullException. Each call adds one more handler, so pair
    /// every subscribe with one unsubscribe.
    /// </summary>
    public static void subscribe(Binding binding, object target) { 
            ((Eldelin.Client.Models.AlbumizerDisc)(target)).Changed += ((Action<Eldelin.Client.Models.AlbumizerDisc>)(Delegate.CreateDelegate(typeof(Action<Eldelin.Client.Models.AlbumizerDisc>), binding, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{typeof (object)}, null))));
        
    }
    /// <summary>
    /// A new delegate is built here rather than reusing the subscribed one. Removal still matches
    /// because delegates compare equal by target and method, so the same binding must be passed as
    /// to subscribe.
    /// </summary>
    public static void unsubscribe(Binding binding, object target) { 
            ((Eldelin.Client.Models.AlbumizerDisc)(target)).Changed -= ((Action<Eldelin.Client.Models.AlbumizerDisc>)(Delegate.CreateDelegate(typeof(Action<Eldelin.Client.Models.AlbumizerDisc>), binding, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{typeof (object)}, null))));
        
    }
}public static class TypeAdapter_QuameRio_ListDataSource_bt_1l_Eldelin_Client_Models_AlbumizerTrack_l {
    /// <summary>
    /// Adapter for the list of AlbumizerTrack. Count reads property_count, and indexing goes
    /// through subscript_get after the index Value is coerced to int.
    /// </summary>
    public static Value property_get_count(Binding binding, object target) { 
        return binding.MakeDynamic(((QuameRio.ListDataSource<Eldelin.Client.Models.AlbumizerTrack>)(target)).property_count);
    }
    /// <summary>
    /// Both method_index_of and constmethod_index_of resolve to the same constmethod_index_of
    /// method on the list, matched by one AlbumizerTrack parameter.
    /// </summary>
    public static MethodBase[] method_index_of() {
        MethodBase[] methods = new MethodBase[1];
        methods[0] = typeof (QuameRio.ListDataSource<Eldelin.Client.Models.AlbumizerTrack>).GetMethod("constmethod_index_of", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{typeof (Eldelin.Client.Models.AlbumizerTrack)}, null);
        return methods ;
    } 
    public static MethodBase[] constmethod_index_of() {
        MethodBase[] methods = new MethodBase[1];
        methods[0] = typeof (QuameRio.ListDataSource<Eldelin.Client.Models.AlbumizerTrack>).GetMethod("constmethod_index_of", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{typeof (Eldelin.Client.Models.AlbumizerTrack)}, null);
        return methods ;
    } 
    public static Value subscript_get(Binding binding, object target, Value value) { 
        return binding.MakeDynamic(((QuameRio.ListDataSource<Eldelin.Client.Models.AlbumizerTrack>)(target)).subscript_get((int)(binding.CoerceValue(value, typeof (int)))));
    }
    /// <summary>
    /// Handler1 is fitted to DataSourceChangedDelegate here rather than an Action. If
    /// Handler1(object) cannot bind to that delegate's signature, CreateDelegate throws.
    /// </summary>
    public static void subscribe(Binding binding, object target) { 
            ((QuameRio.ListDataSource<Eldelin.Client.Models.AlbumizerTrack>)(target)).Changed += ((DataSourceChangedDelegate)(Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), binding, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{typeof (object)}, null))));
        
    }
    public static void unsubscribe(Binding binding, object target) { 
            ((QuameRio.ListDataSource<Eldelin.Client.Models.AlbumizerTrack>)(target)).Changed -= ((DataSourceChangedDelegate)(Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), binding, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{typeof (object)}, null))));
        
    }
}public static class TypeAdapter_Eldelin_Client_Models_AlbumizerTrack {
    /// <summary>
    /// Adapter for AlbumizerTrack, with the same cast rules as the disc adapter. Only TrackNumber,
    /// MediaNumber, IsSelected and Disc are settable here, and every other property is exposed
    /// read-only.
    /// </summary>
    public static Value property_get_track_number(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerTrack)(target)).TrackNumber);
    }
    public static Value property_get_title(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerTrack)(target)).Title);
    }
    public static Value property_get_path(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerTrack)(target)).Path);
    }
    public static Value property_get_media_number(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerTrack)(target)).MediaNumber);
    }
    public static Value property_get_length_seconds(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerTrack)(target)).LengthSeconds);
    }
    public static Value property_get_is_selected(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerTrack)(target)).IsSelected);
    }
    /// <summary>
    /// This is exposed as is_duplicate but reads IsDuplicateTrack.
    /// </summary>
    public static Value property_get_is_duplicate(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerTrack)(target)).IsDuplicateTrack);
    }
    public static Value property_get_info(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerTrack)(target)).Info);
    }
    public static Value property_get_file_track_number(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerTrack)(target)).FileTrackNumber);
    }
    public static Value property_get_file_media_number(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerTrack)(target)).FileMediaNumber);
    }
    public static Value property_get_disc(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerTrack)(target)).Disc);
    }
    public static Value property_get_directory(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerTrack)(target)).Directory);
    }
    public static Value property_get_album_title(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerTrack)(target)).AlbumTitle);
    }
    public static Value property_get_album_artist(Binding binding, object target) { 
        return binding.MakeDynamic(((Eldelin.Client.Models.AlbumizerTrack)(target)).AlbumArtist);
    }
    public static void property_set_track_number(Binding binding, object target, Value value) { 
        ((Eldelin.Client.Models.AlbumizerTrack)(target)).TrackNumber = (int)(binding.CoerceValue(value, typeof (int)));
    }
    public static void property_set_media_number(Binding binding, object target, Value value) { 
        ((Eldelin.Client.Models.AlbumizerTrack)(target)).MediaNumber = (int)(binding.CoerceValue(value, typeof (int)));
    }
    public static void property_set_is_selected(Binding binding, object target, Value value) { 
        ((Eldelin.Client.Models.AlbumizerTrack)(target)).IsSelected = (bool)(binding.CoerceValue(value, typeof (bool)));
    }
    /// <summary>
    /// This only sets the track's Disc. Nothing here adds the track to, or removes it from, any
    /// disc's Tracks.
    /// </summary>
    public static void property_set_disc(Binding binding, object target, Value value) { 
        ((Eldelin.Client.Models.AlbumizerTrack)(target)).Disc = (Eldelin.Client.Models.AlbumizerDisc)(binding.CoerceValue(value, typeof (Eldelin.Client.Models.AlbumizerDisc)));
    }
    /// <summary>
    /// This follows the same binding rules as the disc's subscribe, using
    /// Action&lt;AlbumizerTrack&gt;.
    /// </summary>
    public static void subscribe(Binding binding, object target) { 
            ((Eldelin.Client.Models.AlbumizerTrack)(target)).Changed += ((Action<Eldelin.Client.Models.AlbumizerTrack>)(Delegate.CreateDelegate(typeof(Action<Eldelin.Client.Models.AlbumizerTrack>), binding, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{typeof (object)}, null))));
        
    }
    public static void unsubscribe(Binding binding, object target) { 
            ((Eldelin.Client.Models.AlbumizerTrack)(target)).Changed -= ((Action<Eldelin.Client.Models.AlbumizerTrack>)(Delegate.CreateDelegate(typeof(Action<Eldelin.Client.Models.AlbumizerTrack>), binding, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{typeof (object)}, null))));
        
    }
}
