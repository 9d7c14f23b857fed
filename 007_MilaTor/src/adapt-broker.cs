/*
 * Gives the Zendazo runtime typed access to broker data types such as work mappings, a collection,
 * paged result lists, concert events, machines and tag-creation results. Each static class serves
 * one type and holds a getter and a setter for each exposed property. The getters cast the untyped
 * target and wrap the property with Binding.MakeDynamic, and the setters pass the incoming Value
 * through Binding.CoerceValue with the property's declared type before casting and assigning. No
 * class has fields, so calls may come in any order and each one touches only the object passed as
 * by. Property names appear in snake_case in method names, so TidalCollectionId becomes
 * property_get_tidal_collection_id.
 */
using System;
using System.Collections.Generic;
using Zendazo.Runtime;
using Eldelin;
using Eldelin.Broker.Api;

/// <summary>
/// WorkMapping pairs two WorkBase references, and source and target are coerced to the same type,
/// so either slot accepts any value that CoerceValue turns into a WorkBase.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_WorkMapping {
    public static Value property_get_target_work(Binding @as, object by) {
        return @as.MakeDynamic(((WorkMapping)by).TargetWork);
    }
    public static Value property_get_source_work(Binding @as, object by) {
        return @as.MakeDynamic(((WorkMapping)by).SourceWork);
    }
    public static void property_set_target_work(Binding @as, object by, Value @do) {
        ((WorkMapping)by).TargetWork = (WorkBase)(@as.CoerceValue(@do, typeof(WorkBase)));
    }
    public static void property_set_source_work(Binding @as, object by, Value @do) {
        ((WorkMapping)by).SourceWork = (WorkBase)(@as.CoerceValue(@do, typeof(WorkBase)));
    }
}

/// <summary>
/// Matches the WorkMapping adapter except for the coercion and cast type, which is WorkLite here
/// against WorkBase there.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_WorkMappingInfo {
    public static Value property_get_target_work(Binding @as, object by) {
        return @as.MakeDynamic(((WorkMappingInfo)by).TargetWork);
    }
    public static Value property_get_source_work(Binding @as, object by) {
        return @as.MakeDynamic(((WorkMappingInfo)by).SourceWork);
    }
    public static void property_set_target_work(Binding @as, object by, Value @do) {
        ((WorkMappingInfo)by).TargetWork = (WorkLite)(@as.CoerceValue(@do, typeof(WorkLite)));
    }
    public static void property_set_source_work(Binding @as, object by, Value @do) {
        ((WorkMappingInfo)by).SourceWork = (WorkLite)(@as.CoerceValue(@do, typeof(WorkLite)));
    }
}

/// <summary>
/// Only the Mappings list is exposed, and its setter coerces to IList&lt;WorkMappingInfo&gt;, so
/// the list holds objects of the type adapted just above.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_WorkMappingEditInfo {
    public static Value property_get_mappings(Binding @as, object by) {
        return @as.MakeDynamic(((WorkMappingEditInfo)by).Mappings);
    }
    public static void property_set_mappings(Binding @as, object by, Value @do) {
        ((WorkMappingEditInfo)by).Mappings = (IList<WorkMappingInfo>)(@as.CoerceValue(@do, typeof(IList<WorkMappingInfo>)));
    }
}

/// <summary>
/// AlbumCount is the one value-type property here, and its setter's cast unboxes to int, so only a
/// coerced int gets through; any other result, null included, makes the cast throw.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_TidalCollection {
    public static Value property_get_tidal_collection_id(Binding @as, object by) {
        return @as.MakeDynamic(((TidalCollection)by).TidalCollectionId);
    }
    public static Value property_get_name(Binding @as, object by) {
        return @as.MakeDynamic(((TidalCollection)by).Name);
    }
    public static Value property_get_album_count(Binding @as, object by) {
        return @as.MakeDynamic(((TidalCollection)by).AlbumCount);
    }
    public static void property_set_tidal_collection_id(Binding @as, object by, Value @do) {
        ((TidalCollection)by).TidalCollectionId = (string)(@as.CoerceValue(@do, typeof(string)));
    }
    public static void property_set_name(Binding @as, object by, Value @do) {
        ((TidalCollection)by).Name = (string)(@as.CoerceValue(@do, typeof(string)));
    }
    public static void property_set_album_count(Binding @as, object by, Value @do) {
        ((TidalCollection)by).AlbumCount = (int)(@as.CoerceValue(@do, typeof(int)));
    }
}

/// <summary>
/// The four PartialList adapters below differ only in element type. Each is tied to one closed
/// generic type, so a PartialList of another element type fails the cast even though the property
/// names match. TotalCount and Offset are ints and are handled like AlbumCount above, while Items
/// is coerced to an IList of the same element type.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_PartialList_bt_1l_Eldelin_Broker_Api_PerformerLite_l {
    public static Value property_get_total_count(Binding @as, object by) {
        return @as.MakeDynamic(((PartialList<PerformerLite>)by).TotalCount);
    }
    public static Value property_get_offset(Binding @as, object by) {
        return @as.MakeDynamic(((PartialList<PerformerLite>)by).Offset);
    }
    public static Value property_get_items(Binding @as, object by) {
        return @as.MakeDynamic(((PartialList<PerformerLite>)by).Items);
    }
    /// <summary>
    /// Each setter changes a single property; nothing here checks that TotalCount, Offset and Items
    /// agree with each other.
    /// </summary>
    public static void property_set_total_count(Binding @as, object by, Value @do) {
        ((PartialList<PerformerLite>)by).TotalCount = (int)(@as.CoerceValue(@do, typeof(int)));
    }
    public static void property_set_offset(Binding @as, object by, Value @do) {
        ((PartialList<PerformerLite>)by).Offset = (int)(@as.CoerceValue(@do, typeof(int)));
    }
    public static void property_set_items(Binding @as, object by, Value @do) {
        ((PartialList<PerformerLite>)by).Items = (IList<PerformerLite>)(@as.CoerceValue(@do, typeof(IList<PerformerLite>)));
    }
}

/// <summary>
/// Same shape as the performer list adapter, for pages of AlbumLite.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_PartialList_bt_1l_Eldelin_Broker_Api_AlbumLite_l {
    public static Value property_get_total_count(Binding @as, object by) {
        return @as.MakeDynamic(((PartialList<AlbumLite>)by).TotalCount);
    }
    public static Value property_get_offset(Binding @as, object by) {
        return @as.MakeDynamic(((PartialList<AlbumLite>)by).Offset);
    }
    public static Value property_get_items(Binding @as, object by) {
        return @as.MakeDynamic(((PartialList<AlbumLite>)by).Items);
    }
    public static void property_set_total_count(Binding @as, object by, Value @do) {
        ((PartialList<AlbumLite>)by).TotalCount = (int)(@as.CoerceValue(@do, typeof(int)));
    }
    public static void property_set_offset(Binding @as, object by, Value @do) {
        ((PartialList<AlbumLite>)by).Offset = (int)(@as.CoerceValue(@do, typeof(int)));
    }
    public static void property_set_items(Binding @as, object by, Value @do) {
        ((PartialList<AlbumLite>)by).Items = (IList<AlbumLite>)(@as.CoerceValue(@do, typeof(IList<AlbumLite>)));
    }
}

/// <summary>
/// Same shape again for TrackLite; a PartialList&lt;AlbumLite&gt; passed here throws
/// InvalidCastException because different generic instantiations are distinct types.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_PartialList_bt_1l_Eldelin_Broker_Api_TrackLite_l {
    public static Value property_get_total_count(Binding @as, object by) {
        return @as.MakeDynamic(((PartialList<TrackLite>)by).TotalCount);
    }
    public static Value property_get_offset(Binding @as, object by) {
        return @as.MakeDynamic(((PartialList<TrackLite>)by).Offset);
    }
    public static Value property_get_items(Binding @as, object by) {
        return @as.MakeDynamic(((PartialList<TrackLite>)by).Items);
    }
    public static void property_set_total_count(Binding @as, object by, Value @do) {
        ((PartialList<TrackLite>)by).TotalCount = (int)(@as.CoerceValue(@do, typeof(int)));
    }
    public static void property_set_offset(Binding @as, object by, Value @do) {
        ((PartialList<TrackLite>)by).Offset = (int)(@as.CoerceValue(@do, typeof(int)));
    }
    public static void property_set_items(Binding @as, object by, Value @do) {
        ((PartialList<TrackLite>)by).Items = (IList<TrackLite>)(@as.CoerceValue(@do, typeof(IList<TrackLite>)));
    }
}

/// <summary>
/// Pages of Playlist, where the element type is Playlist rather than a Lite type as in the other
/// three lists.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_PartialList_bt_1l_Eldelin_Broker_Api_Playlist_l {
    public static Value property_get_total_count(Binding @as, object by) {
        return @as.MakeDynamic(((PartialList<Playlist>)by).TotalCount);
    }
    public static Value property_get_offset(Binding @as, object by) {
        return @as.MakeDynamic(((PartialList<Playlist>)by).Offset);
    }
    public static Value property_get_items(Binding @as, object by) {
        return @as.MakeDynamic(((PartialList<Playlist>)by).Items);
    }
    public static void property_set_total_count(Binding @as, object by, Value @do) {
        ((PartialList<Playlist>)by).TotalCount = (int)(@as.CoerceValue(@do, typeof(int)));
    }
    public static void property_set_offset(Binding @as, object by, Value @do) {
        ((PartialList<Playlist>)by).Offset = (int)(@as.CoerceValue(@do, typeof(int)));
    }
    public static void property_set_items(Binding @as, object by, Value @do) {
        ((PartialList<Playlist>)by).Items = (IList<Playlist>)(@as.CoerceValue(@do, typeof(IList<Playlist>)));
    }
}

/// <summary>
/// SongkickEvent has the most properties in this file, ten in all: five strings, an int Id, a bool
/// Canceled, two NullDate dates and an IList&lt;string&gt; of artists, each with its own getter and
/// setter.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_SongkickEvent {
    public static Value property_get_venue(Binding @as, object by) {
        return @as.MakeDynamic(((SongkickEvent)by).Venue);
    }
    public static Value property_get_url(Binding @as, object by) {
        return @as.MakeDynamic(((SongkickEvent)by).Url);
    }
    public static Value property_get_type(Binding @as, object by) {
        return @as.MakeDynamic(((SongkickEvent)by).Type);
    }
    public static Value property_get_name(Binding @as, object by) {
        return @as.MakeDynamic(((SongkickEvent)by).Name);
    }
    public static Value property_get_location(Binding @as, object by) {
        return @as.MakeDynamic(((SongkickEvent)by).Location);
    }
    public static Value property_get_id(Binding @as, object by) {
        return @as.MakeDynamic(((SongkickEvent)by).Id);
    }
    public static Value property_get_end_date(Binding @as, object by) {
        return @as.MakeDynamic(((SongkickEvent)by).EndDate);
    }
    public static Value property_get_date(Binding @as, object by) {
        return @as.MakeDynamic(((SongkickEvent)by).Date);
    }
    public static Value property_get_canceled(Binding @as, object by) {
        return @as.MakeDynamic(((SongkickEvent)by).Canceled);
    }
    public static Value property_get_artists(Binding @as, object by) {
        return @as.MakeDynamic(((SongkickEvent)by).Artists);
    }
    public static void property_set_venue(Binding @as, object by, Value @do) {
        ((SongkickEvent)by).Venue = (string)(@as.CoerceValue(@do, typeof(string)));
    }
    public static void property_set_url(Binding @as, object by, Value @do) {
        ((SongkickEvent)by).Url = (string)(@as.CoerceValue(@do, typeof(string)));
    }
    public static void property_set_type(Binding @as, object by, Value @do) {
        ((SongkickEvent)by).Type = (string)(@as.CoerceValue(@do, typeof(string)));
    }
    public static void property_set_name(Binding @as, object by, Value @do) {
        ((SongkickEvent)by).Name = (string)(@as.CoerceValue(@do, typeof(string)));
    }
    public static void property_set_location(Binding @as, object by, Value @do) {
        ((SongkickEvent)by).Location = (string)(@as.CoerceValue(@do, typeof(string)));
    }
    /// <summary>
    /// Id is a value type, so its cast accepts only a coerced int, and a null result fails the cast
    /// instead of clearing the field.
    /// </summary>
    public static void property_set_id(Binding @as, object by, Value @do) {
        ((SongkickEvent)by).Id = (int)(@as.CoerceValue(@do, typeof(int)));
    }
    /// <summary>
    /// EndDate and Date share the NullDate type, so any value accepted by one of these setters is
    /// accepted by the other.
    /// </summary>
    public static void property_set_end_date(Binding @as, object by, Value @do) {
        ((SongkickEvent)by).EndDate = (NullDate)(@as.CoerceValue(@do, typeof(NullDate)));
    }
    public static void property_set_date(Binding @as, object by, Value @do) {
        ((SongkickEvent)by).Date = (NullDate)(@as.CoerceValue(@do, typeof(NullDate)));
    }
    /// <summary>
    /// Canceled follows the same rule as Id: only a coerced bool passes the unboxing cast.
    /// </summary>
    public static void property_set_canceled(Binding @as, object by, Value @do) {
        ((SongkickEvent)by).Canceled = (bool)(@as.CoerceValue(@do, typeof(bool)));
    }
    public static void property_set_artists(Binding @as, object by, Value @do) {
        ((SongkickEvent)by).Artists = (IList<string>)(@as.CoerceValue(@do, typeof(IList<string>)));
    }
}

/// <summary>
/// Both BumpMachine properties are strings, so a null from CoerceValue passes the cast and is
/// assigned as is.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_BumpMachine {
    public static Value property_get_machine_name(Binding @as, object by) {
        return @as.MakeDynamic(((BumpMachine)by).MachineName);
    }
    public static Value property_get_machine_id(Binding @as, object by) {
        return @as.MakeDynamic(((BumpMachine)by).MachineId);
    }
    public static void property_set_machine_name(Binding @as, object by, Value @do) {
        ((BumpMachine)by).MachineName = (string)(@as.CoerceValue(@do, typeof(string)));
    }
    public static void property_set_machine_id(Binding @as, object by, Value @do) {
        ((BumpMachine)by).MachineId = (string)(@as.CoerceValue(@do, typeof(string)));
    }
}

/// <summary>
/// CreateTagResult carries two TagLite slots, and the adapter sets NewTag and DuplicatedTag
/// independently without requiring that only one of them is filled.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_CreateTagResult {
    public static Value property_get_new_tag(Binding @as, object by) {
        return @as.MakeDynamic(((CreateTagResult)by).NewTag);
    }
    public static Value property_get_duplicated_tag(Binding @as, object by) {
        return @as.MakeDynamic(((CreateTagResult)by).DuplicatedTag);
    }
    public static void property_set_new_tag(Binding @as, object by, Value @do) {
        ((CreateTagResult)by).NewTag = (TagLite)(@as.CoerceValue(@do, typeof(TagLite)));
    }
    public static void property_set_duplicated_tag(Binding @as, object by, Value @do) {
        ((CreateTagResult)by).DuplicatedTag = (TagLite)(@as.CoerceValue(@do, typeof(TagLite)));
    }
}
