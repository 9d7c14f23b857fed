/*
 * Exposes nine read-only values of an ExplicitTagItemBrowser to a Binding, eight counts and a
 * Deleted flag, each read from the cast object and wrapped by the binding's MakeDynamic.
 */
using System;
using System.Runtime.ExceptionServices;

using Broo.Lib;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;


/// <summary>
/// No setters are present, so the binding can read these values but not assign them through this
/// class.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_ExplicitTagItemBrowser
{
/// <summary>
/// Nothing is cached here; each call reads the property afresh from the cast object.
/// </summary>
public static Value property_get_work_count(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.ExplicitTagItemBrowser)by).WorkCount);
}

public static Value property_get_track_count(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.ExplicitTagItemBrowser)by).TrackCount);
}

public static Value property_get_tag_count(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.ExplicitTagItemBrowser)by).TagCount);
}

public static Value property_get_playlist_count(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.ExplicitTagItemBrowser)by).PlaylistCount);
}

public static Value property_get_performer_count(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.ExplicitTagItemBrowser)by).PerformerCount);
}

public static Value property_get_genre_count(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.ExplicitTagItemBrowser)by).GenreCount);
}

/// <summary>
/// Deleted is passed to MakeDynamic the same way as the counts, whatever its type.
/// </summary>
public static Value property_get_deleted(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.ExplicitTagItemBrowser)by).Deleted);
}

public static Value property_get_composer_count(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.ExplicitTagItemBrowser)by).ComposerCount);
}

public static Value property_get_album_count(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.ExplicitTagItemBrowser)by).AlbumCount);
}
}
