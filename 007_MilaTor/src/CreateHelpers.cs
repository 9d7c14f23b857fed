/*
 * Converts loosely typed values that arrive as plain objects into the typed shapes callers expect,
 * with every helper sharing one (Binding, object) → object signature. Three groups share that
 * signature. The nullable helpers turn null into null and otherwise unbox the value to one exact
 * value type. The list helpers wrap a BrooList in an IList_Adapter of a fixed element type,
 * together with the binding. The array helpers copy an object[] element by element into a new
 * typed array.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

/// <summary>
/// The uniform signature lets any helper be stored and called the same way. Only the list adapters
/// use the binding argument; the nullable and array helpers ignore it.
/// </summary>
public static class CreateHelpers
{
    /// <summary>
    /// Null in gives null out. Otherwise the value is unboxed as Padding, wrapped in a Nullable and
    /// boxed again. Boxing a Nullable that has a value yields a boxed Padding, so a caller gets a
    /// boxed Padding back, never a boxed Nullable.
    /// </summary>
    public static object du( Binding @as, object by )
    {
        // Unboxing null to a value type would throw, so null is returned first and keeps meaning
        // "no value" in the result.
        if ( by == null )
            return null;
        // The unbox needs the exact type; a value boxed as any unrelated type throws
        // InvalidCastException here.
        return new QuameRio.Padding?( (QuameRio.Padding)by );
    }

    public static object dv( Binding @as, object by )
    {
        if ( by == null )
            return null;
        // Example: a boxed int 5 returns a boxed int 5. A boxed long 5 throws
        // InvalidCastException, because unboxing does not convert numeric types.
        return new int?( (int)by );
    }

    public static object dw( Binding @as, object by )
    {
        if ( by == null )
            return null;
        return new QuameRio.Point?( (QuameRio.Point)by );
    }

    public static object dx( Binding @as, object by )
    {
        if ( by == null )
            return null;
        // Null stays null rather than becoming false, so a missing flag stays distinct from an
        // explicit false.
        return new bool?( (bool)by );
    }

    public static object dy( Binding @as, object by )
    {
        if ( by == null )
            return null;
        // Example: a boxed 2.5 returns a boxed double 2.5. A boxed float 2.5f throws, since
        // unboxing does not widen.
        return new double?( (double)by );
    }

    public static object dz( Binding @as, object by )
    {
        if ( by == null )
            return null;
        // Same pattern for Guid: null passes through, and any other boxed type throws at the
        // unbox.
        return new Guid?( (Guid)by );
    }

    public static object ea( Binding @as, object by )
    {
        if ( by == null )
            return null;
        return new MediaSource?( (MediaSource)by );
    }

    public static object eb( Binding @as, object by )
    {
        if ( by == null )
            return null;
        // Same pattern for DateTime; the value is unboxed as it is, with no change to its fields.
        return new DateTime?( (DateTime)by );
    }

    public static object ec( Binding @as, object by )
    {
        if ( by == null )
            return null;
        return new long?( (long)by );
    }

    public static object ed( Binding @as, object by )
    {
        if ( by == null )
            return null;
        return new ReleaseMediaFormat?( (ReleaseMediaFormat)by );
    }

    public static object ee( Binding @as, object by )
    {
        if ( by == null )
            return null;
        // Same null-preserving unbox for System.Sooid; the Nullable wrapper makes it a value type.
        return new System.Sooid?( (System.Sooid)by );
    }

    public static object ef( Binding @as, object by )
    {
        if ( by == null )
            return null;
        return new FileFormat?( (FileFormat)by );
    }

    public static object eg( Binding @as, object by )
    {
        if ( by == null )
            return null;
        return new ImageSize?( (ImageSize)by );
    }

    public static object eh( Binding @as, object by )
    {
        if ( by == null )
            return null;
        // Same pattern for AlbumType, which must be a value type for the Nullable to compile.
        return new AlbumType?( (AlbumType)by );
    }

    public static object ei( Binding @as, object by )
    {
        if ( by == null )
            return null;
        return new PerformerType?( (PerformerType)by );
    }

    /// <summary>
    /// Every list helper casts the value to BrooList and passes it with the binding to an
    /// IList_Adapter whose element type is fixed per method. There is no null check, so a null
    /// value reaches the constructor as a null BrooList. A value of any other type throws
    /// InvalidCastException before an adapter is built.
    /// </summary>
    public static object ej( Binding @as, object by )
    {
        return new IList_Adapter<PlaylistItem>( @as, (BrooList)by );
    }

    public static object ek( Binding @as, object by )
    {
        return new IList_Adapter<TransportItem>( @as, (BrooList)by );
    }

    public static object el( Binding @as, object by )
    {
        // Builds the same IList_Adapter<int> as fq; either can serve an int list.
        return new IList_Adapter<int>( @as, (BrooList)by );
    }

    public static object em( Binding @as, object by )
    {
        // Uses object as the element type, for lists whose items have no single declared type.
        return new IList_Adapter<object>( @as, (BrooList)by );
    }

    public static object en( Binding @as, object by )
    {
        return new IList_Adapter<string>( @as, (BrooList)by );
    }

    public static object eo( Binding @as, object by )
    {
        return new IList_Adapter<GenreMappingInfo>( @as, (BrooList)by );
    }

    public static object ep( Binding @as, object by )
    {
        return new IList_Adapter<PerformerMappingInfo>( @as, (BrooList)by );
    }

    public static object eq( Binding @as, object by )
    {
        return new IList_Adapter<WorkMappingInfo>( @as, (BrooList)by );
    }

    public static object er( Binding @as, object by )
    {
        return new IList_Adapter<PerformerLite>( @as, (BrooList)by );
    }

    public static object es( Binding @as, object by )
    {
        return new IList_Adapter<AlbumLite>( @as, (BrooList)by );
    }

    public static object et( Binding @as, object by )
    {
        return new IList_Adapter<TrackLite>( @as, (BrooList)by );
    }

    public static object eu( Binding @as, object by )
    {
        return new IList_Adapter<Playlist>( @as, (BrooList)by );
    }

    public static object ev( Binding @as, object by )
    {
        return new IList_Adapter<DspConfigItem>( @as, (BrooList)by );
    }

    public static object ew( Binding @as, object by )
    {
        return new IList_Adapter<ConvolutionFilterParseError>( @as, (BrooList)by );
    }

    public static object ex( Binding @as, object by )
    {
        return new IList_Adapter<PEQFilter>( @as, (BrooList)by );
    }

    public static object ey( Binding @as, object by )
    {
        return new IList_Adapter<PEQRemixRule>( @as, (BrooList)by );
    }

    public static object ez( Binding @as, object by )
    {
        return new IList_Adapter<ExternalSourceControl>( @as, (BrooList)by );
    }

    public static object fa( Binding @as, object by )
    {
        return new IList_Adapter<DsdStrategy>( @as, (BrooList)by );
    }

    public static object fb( Binding @as, object by )
    {
        return new IList_Adapter<MediaSource>( @as, (BrooList)by );
    }

    public static object fc( Binding @as, object by )
    {
        return new IList_Adapter<ContentLocation>( @as, (BrooList)by );
    }

    public static object fd( Binding @as, object by )
    {
        return new IList_Adapter<TidalRemoveFavorite>( @as, (BrooList)by );
    }

    public static object fe( Binding @as, object by )
    {
        return new IList_Adapter<Credit>( @as, (BrooList)by );
    }

    public static object ff( Binding @as, object by )
    {
        return new IList_Adapter<TrackWrapForMerge>( @as, (BrooList)by );
    }

    public static object fg( Binding @as, object by )
    {
        // Elements are string pairs held in Tuple<string, string>.
        return new IList_Adapter<Tuple<string, string>>( @as, (BrooList)by );
    }

    public static object fh( Binding @as, object by )
    {
        return new IList_Adapter<AlbumBase>( @as, (BrooList)by );
    }

    public static object fi( Binding @as, object by )
    {
        return new IList_Adapter<AlbumizerTrack>( @as, (BrooList)by );
    }

    public static object fj( Binding @as, object by )
    {
        return new IList_Adapter<AlbumizerDisc>( @as, (BrooList)by );
    }

    public static object fk( Binding @as, object by )
    {
        return new IList_Adapter<TrackBase>( @as, (BrooList)by );
    }

    public static object fl( Binding @as, object by )
    {
        // Elements are the nested Element type of Browser<TagItem, TagItemFocus>; the two type
        // arguments pick which Browser instantiation's Element is meant.
        return new IList_Adapter<Browser<TagItem, TagItemFocus>.Element>( @as, (BrooList)by );
    }

    public static object fm( Binding @as, object by )
    {
        return new IList_Adapter<Browser<WorkLite, PerformerWorkFocus>.Element>( @as, (BrooList)by );
    }

    public static object fn( Binding @as, object by )
    {
        return new IList_Adapter<Browser<Performance, WorkPerformanceFocus>.Element>( @as, (BrooList)by );
    }

    public static object fo( Binding @as, object by )
    {
        // The element type is long, not int; using el or fq for the same data would give a
        // different adapter type.
        return new IList_Adapter<long>( @as, (BrooList)by );
    }

    public static object fp( Binding @as, object by )
    {
        return new IList_Adapter<Endpoint>( @as, (BrooList)by );
    }

    public static object fq( Binding @as, object by )
    {
        return new IList_Adapter<int>( @as, (BrooList)by );
    }

    public static object fr( Binding @as, object by )
    {
        return new IList_Adapter<TagBase>( @as, (BrooList)by );
    }

    public static object fs( Binding @as, object by )
    {
        return new IList_Adapter<PerformerBase>( @as, (BrooList)by );
    }

    public static object ft( Binding @as, object by )
    {
        return new IList_Adapter<PerformanceBase>( @as, (BrooList)by );
    }

    public static object fu( Binding @as, object by )
    {
        return new IList_Adapter<WorkBase>( @as, (BrooList)by );
    }

    public static object fv( Binding @as, object by )
    {
        // Builds the same IList_Adapter<PlaylistItem> as ej.
        return new IList_Adapter<PlaylistItem>( @as, (BrooList)by );
    }

    public static object fw( Binding @as, object by )
    {
        return new IList_Adapter<Browser<PlaylistItem, PlaylistItemFocus>.Element>( @as, (BrooList)by );
    }

    public static object fx( Binding @as, object by )
    {
        return new IList_Adapter<SwimWorkDescription>( @as, (BrooList)by );
    }

    public static object fy( Binding @as, object by )
    {
        return new IList_Adapter<SwimTrackDescription>( @as, (BrooList)by );
    }

    public static object fz( Binding @as, object by )
    {
        return new IList_Adapter<SwimPerformanceDescription>( @as, (BrooList)by );
    }

    public static object ga( Binding @as, object by )
    {
        return new IList_Adapter<SwimAlbumDescription>( @as, (BrooList)by );
    }

    public static object gb( Binding @as, object by )
    {
        // This Browser instantiation uses object as its second type argument, unlike the others,
        // which name a focus type.
        return new IList_Adapter<Browser<TransportItem, object>.Element>( @as, (BrooList)by );
    }

    public static object gc( Binding @as, object by )
    {
        return new IList_Adapter<TagLite>( @as, (BrooList)by );
    }

    public static object gd( Binding @as, object by )
    {
        return new IList_Adapter<GenreLite>( @as, (BrooList)by );
    }

    public static object ge( Binding @as, object by )
    {
        return new IList_Adapter<WorkLite>( @as, (BrooList)by );
    }

    public static object gf( Binding @as, object by )
    {
        return new IList_Adapter<BrowserGenre>( @as, (BrooList)by );
    }

    public static object gg( Binding @as, object by )
    {
        return new IList_Adapter<GenreFocusUnit>( @as, (BrooList)by );
    }

    public static object gh( Binding @as, object by )
    {
        return new IList_Adapter<LocationFocusUnit>( @as, (BrooList)by );
    }

    public static object gi( Binding @as, object by )
    {
        return new IList_Adapter<LabelFocusUnit>( @as, (BrooList)by );
    }

    public static object gj( Binding @as, object by )
    {
        return new IList_Adapter<TagFocusUnit>( @as, (BrooList)by );
    }

    public static object gk( Binding @as, object by )
    {
        return new IList_Adapter<Eldelin.Client.TagRet>( @as, (BrooList)by );
    }

    public static object gl( Binding @as, object by )
    {
        return new IList_Adapter<Browser<CreditRoleLite, CreditRoleFocus>.Element>( @as, (BrooList)by );
    }

    public static object gm( Binding @as, object by )
    {
        return new IList_Adapter<Browser<LabelLite, LabelFocus>.Element>( @as, (BrooList)by );
    }

    public static object gn( Binding @as, object by )
    {
        return new IList_Adapter<Browser<PlaceLite, PlaceFocus>.Element>( @as, (BrooList)by );
    }

    public static object go( Binding @as, object by )
    {
        return new IList_Adapter<Browser<CountryLite, CountryFocus>.Element>( @as, (BrooList)by );
    }

    public static object gp( Binding @as, object by )
    {
        return new IList_Adapter<Browser<Channel, ChannelFocus>.Element>( @as, (BrooList)by );
    }

    public static object gq( Binding @as, object by )
    {
        return new IList_Adapter<Browser<Tag, TagFocus>.Element>( @as, (BrooList)by );
    }

    public static object gr( Binding @as, object by )
    {
        return new IList_Adapter<Browser<GenreLite, GenreFocus>.Element>( @as, (BrooList)by );
    }

    public static object gs( Binding @as, object by )
    {
        return new IList_Adapter<Browser<HistoryPlay, HistoryFocus>.Element>( @as, (BrooList)by );
    }

    public static object gt( Binding @as, object by )
    {
        // Elements are HistogramItem closed over GenreLite.
        return new IList_Adapter<HistogramItem<GenreLite>>( @as, (BrooList)by );
    }

    public static object gu( Binding @as, object by )
    {
        return new IList_Adapter<Browser<TrackLite, TrackFocus>.Element>( @as, (BrooList)by );
    }

    public static object gv( Binding @as, object by )
    {
        return new IList_Adapter<Browser<AlbumLite, AlbumFocus>.Element>( @as, (BrooList)by );
    }

    public static object gw( Binding @as, object by )
    {
        return new IList_Adapter<Browser<WorkLite, WorkFocus>.Element>( @as, (BrooList)by );
    }

    public static object gx( Binding @as, object by )
    {
        return new IList_Adapter<Browser<PerformerLite, PerformerFocus>.Element>( @as, (BrooList)by );
    }

    public static object gy( Binding @as, object by )
    {
        return new IList_Adapter<FileSystemEntry>( @as, (BrooList)by );
    }

    public static object gz( Binding @as, object by )
    {
        return new IList_Adapter<Image>( @as, (BrooList)by );
    }

    public static object ha( Binding @as, object by )
    {
        return new IList_Adapter<InstrumentationElement>( @as, (BrooList)by );
    }

    public static object hb( Binding @as, object by )
    {
        return new IList_Adapter<Vendor>( @as, (BrooList)by );
    }

    public static object hc( Binding @as, object by )
    {
        return new IList_Adapter<SongkickEvent>( @as, (BrooList)by );
    }

    public static object hd( Binding @as, object by )
    {
        return new IList_Adapter<Channel>( @as, (BrooList)by );
    }

    public static object he( Binding @as, object by )
    {
        // A list counterpart of ee: the elements are System.Sooid values.
        return new IList_Adapter<System.Sooid>( @as, (BrooList)by );
    }

    public static object hf( Binding @as, object by )
    {
        return new IList_Adapter<HistoryPlayBase>( @as, (BrooList)by );
    }

    public static object hg( Binding @as, object by )
    {
        return new IList_Adapter<DeleteTrackPreview>( @as, (BrooList)by );
    }

    /// <summary>
    /// Array helpers share this shape. The value is cast to object[], a typed array of equal length
    /// is allocated, and Array.Copy moves every element across. For byte[], each element is
    /// unboxed, so all must be boxed bytes. An empty source gives an empty byte[].
    /// </summary>
    public static object hh( Binding @as, object by )
    {
        byte[] e;
        // A byte[] passed in directly fails this cast, because array covariance holds only for
        // reference element types. A null value passes the cast but throws NullReferenceException
        // at Length.
        object[] p = ( object[] )by;
        int count = p.Length;
        e = new byte[count];
        System.Array.Copy( p, e, count );
        return e;
    }

    public static object hi( Binding @as, object by )
    {
        // Strings are references, so Array.Copy copies them with a type check instead of unboxing.
        // Null elements stay null, and a non-string element throws.
        string[] e;
        object[] p = ( object[] )by;
        int count = p.Length;
        e = new string[count];
        System.Array.Copy( p, e, count );
        return e;
    }

    public static object hj( Binding @as, object by )
    {
        // Example: an object[] holding boxed 1.5 and 2.0 yields a double[] holding 1.5 and 2.0, of
        // length 2.
        double[] e;
        object[] p = ( object[] )by;
        int count = p.Length;
        e = new double[count];
        System.Array.Copy( p, e, count );
        return e;
    }

    public static object hk( Binding @as, object by )
    {
        // The result is a new object[] with the same element references. Writing into the result
        // leaves the source array unchanged, while mutable elements stay shared between both
        // arrays.
        object[] e;
        object[] p = ( object[] )by;
        int count = p.Length;
        e = new object[count];
        System.Array.Copy( p, e, count );
        return e;
    }
}
