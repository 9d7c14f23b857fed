/*
 * Static adapter classes let a Binding read model properties, write a few integer properties and
 * find model methods without knowing the model types at compile time. A getter casts the untyped
 * object to the model type, reads one member and wraps it into a Value with Binding.MakeDynamic. A
 * setter passes the incoming Value through Binding.CoerceValue and unboxes the result to int
 * before assigning it. A method lookup returns a one-element MethodBase array filled by
 * Type.GetMethod with an exact parameter list, matching public or non-public instance methods, and
 * the browser adapter also attaches and detaches the Binding's Handler1 method on the browser's
 * Changed event. No adapter keeps state between calls.
 */
using System;
using System.Reflection;
using System.Runtime;

using Zendazo.Runtime;

using Eldelin.Broker.Api;
using Eldelin.Client.Models;

/// <summary>
/// Most getters here cast to AlbumFocusStats, but Seq, Loading and the Load and Unload lookups go
/// through FocusStats&lt;AlbumQueryInfo&gt;, so the object handed in must be castable to both
/// types. An object of any other type fails the cast with InvalidCastException before any member is
/// read.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_AlbumFocusStats
{
    public static Value property_get_years(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).Years);
    }

    public static Value property_get_track_counts(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).TrackCounts);
    }

    /// <summary>
    /// Seq is read through FocusStats&lt;AlbumQueryInfo&gt; rather than AlbumFocusStats, so a
    /// change to that type argument must also be made in the Loading getter and in the Load and
    /// Unload lookups.
    /// </summary>
    public static Value property_get_seq(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.FocusStats<Eldelin.Broker.Api.AlbumQueryInfo>)by).Seq);
    }

    public static Value property_get_sample_rates(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).SampleRates);
    }

    public static Value property_get_ratings(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).Ratings);
    }

    public static Value property_get_picks(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).Picks);
    }

    /// <summary>
    /// The Peak...Count getters read their values like every other getter. Nothing is computed
    /// here, so each peak value is whatever the model property holds at the moment of the call.
    /// </summary>
    public static Value property_get_peak_year_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).PeakYearCount);
    }

    public static Value property_get_peak_track_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).PeakTrackCount);
    }

    public static Value property_get_peak_sample_rates_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).PeakSampleRatesCount);
    }

    public static Value property_get_peak_media_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).PeakMediaCount);
    }

    public static Value property_get_peak_loudness_range_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).PeakLoudnessRangeCount);
    }

    public static Value property_get_peak_genre_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).PeakGenreCount);
    }

    public static Value property_get_peak_file_formats_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).PeakFileFormatsCount);
    }

    public static Value property_get_peak_channel_layout_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).PeakChannelLayoutCount);
    }

    public static Value property_get_peak_bits_per_sample_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).PeakBitsPerSampleCount);
    }

    public static Value property_get_peak_bit_rate_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).PeakBitRateCount);
    }

    public static Value property_get_peak_album_type_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).PeakAlbumTypeCount);
    }

    public static Value property_get_peak_album_main_image_size_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).PeakAlbumMainImageSizeCount);
    }

    public static Value property_get_peak_added_library_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).PeakAddedLibraryCount);
    }

    public static Value property_get_peak_added_focus_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).PeakAddedFocusCount);
    }

    public static Value property_get_mqa(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).MQA);
    }

    public static Value property_get_media_counts(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).MediaCounts);
    }

    public static Value property_get_loudness_ranges(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).LoudnessRanges);
    }

    public static Value property_get_locations(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).Locations);
    }

    /// <summary>
    /// Loading is the second member read through FocusStats&lt;AlbumQueryInfo&gt;. Like Seq, it
    /// needs the object to be castable to that closed generic type.
    /// </summary>
    public static Value property_get_loading(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.FocusStats<Eldelin.Broker.Api.AlbumQueryInfo>)by).Loading);
    }

    public static Value property_get_live(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).Live);
    }

    public static Value property_get_genres(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).Genres);
    }

    public static Value property_get_file_formats(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).FileFormats);
    }

    public static Value property_get_compilation(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).Compilation);
    }

    public static Value property_get_channel_layout(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).ChannelLayout);
    }

    public static Value property_get_bootleg(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).Bootleg);
    }

    public static Value property_get_bits_per_sample(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).BitsPerSample);
    }

    public static Value property_get_bit_rates(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).BitRates);
    }

    public static Value property_get_album_types(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).AlbumTypes);
    }

    public static Value property_get_album_main_image_sizes(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).AlbumMainImageSizes);
    }

    public static Value property_get_added(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.AlbumFocusStats)by).Added);
    }

    /// <summary>
    /// The lookups combine BindingFlags Public, NonPublic and Instance, so public and private
    /// instance methods both match while static ones are ignored. The Type array selects the single
    /// overload that takes exactly one string. If no such method exists, GetMethod returns null and
    /// the array's only element is null; the call does not throw.
    /// </summary>
    public static System.Reflection.MethodBase[] method_has_subgenres()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.AlbumFocusStats).GetMethod("HasSubgenres", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.String) }, null);
        return @as;
    }

    /// <summary>
    /// This resolves the same HasSubgenres(string) method as method_has_subgenres, and each call
    /// builds a fresh array. The two entry points differ only in their names.
    /// </summary>
    public static System.Reflection.MethodBase[] constmethod_has_subgenres()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.AlbumFocusStats).GetMethod("HasSubgenres", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.String) }, null);
        return @as;
    }

    /// <summary>
    /// GetSubgenres is matched by two string parameters in that order. An overload with one string,
    /// or with different parameter types, would not be returned.
    /// </summary>
    public static System.Reflection.MethodBase[] method_get_subgenres()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.AlbumFocusStats).GetMethod("GetSubgenres", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.String), typeof(System.String) }, null);
        return @as;
    }

    public static System.Reflection.MethodBase[] constmethod_get_subgenres()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.AlbumFocusStats).GetMethod("GetSubgenres", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.String), typeof(System.String) }, null);
        return @as;
    }

    /// <summary>
    /// GetGenres takes one string while GetSubgenres takes two, so the genre and subgenre lookups
    /// differ in parameter count as well as in name.
    /// </summary>
    public static System.Reflection.MethodBase[] method_get_genres()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.AlbumFocusStats).GetMethod("GetGenres", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.String) }, null);
        return @as;
    }

    public static System.Reflection.MethodBase[] constmethod_get_genres()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.AlbumFocusStats).GetMethod("GetGenres", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.String) }, null);
        return @as;
    }

    /// <summary>
    /// The empty Type array restricts the match to a parameterless Unload. The search runs on
    /// FocusStats&lt;AlbumQueryInfo&gt;, the same type the Seq and Loading getters cast to.
    /// </summary>
    public static System.Reflection.MethodBase[] method_unload()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.FocusStats<Eldelin.Broker.Api.AlbumQueryInfo>).GetMethod("Unload", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null);
        return @as;
    }

    /// <summary>
    /// Load is found the same way as Unload: no parameters, searched on
    /// FocusStats&lt;AlbumQueryInfo&gt;.
    /// </summary>
    public static System.Reflection.MethodBase[] method_load()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.FocusStats<Eldelin.Broker.Api.AlbumQueryInfo>).GetMethod("Load", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null);
        return @as;
    }

    /// <summary>
    /// The second parameter type must match exactly, including the closed generic Action&lt;string,
    /// IList&lt;HistogramItem&lt;TagLite&gt;&gt;&gt;. HistogramItem&lt;TagLite&gt; is a different
    /// type from the non-generic HistogramItem the next adapter casts to, so a method taking a list
    /// of that type would not match.
    /// </summary>
    public static System.Reflection.MethodBase[] method_get_tags()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.AlbumFocusStats).GetMethod("GetTags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.String), typeof(System.Action<System.String, System.Collections.Generic.IList<HistogramItem<TagLite>>>) }, null);
        return @as;
    }

    /// <summary>
    /// GetProduction, GetPerformers and GetComposers share one signature: a string plus a callback
    /// over IList&lt;HistogramItem&lt;PerformerLite&gt;&gt;. Only the method name tells these three
    /// lookups apart.
    /// </summary>
    public static System.Reflection.MethodBase[] method_get_production()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.AlbumFocusStats).GetMethod("GetProduction", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.String), typeof(System.Action<System.String, System.Collections.Generic.IList<HistogramItem<PerformerLite>>>) }, null);
        return @as;
    }

    public static System.Reflection.MethodBase[] method_get_performers()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.AlbumFocusStats).GetMethod("GetPerformers", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.String), typeof(System.Action<System.String, System.Collections.Generic.IList<HistogramItem<PerformerLite>>>) }, null);
        return @as;
    }

    /// <summary>
    /// GetLabels differs from the performer-style lookups only in the element type of its callback
    /// list, which is HistogramItem&lt;string&gt;.
    /// </summary>
    public static System.Reflection.MethodBase[] method_get_labels()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.AlbumFocusStats).GetMethod("GetLabels", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.String), typeof(System.Action<System.String, System.Collections.Generic.IList<HistogramItem<System.String>>>) }, null);
        return @as;
    }

    public static System.Reflection.MethodBase[] method_get_composers()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.AlbumFocusStats).GetMethod("GetComposers", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.String), typeof(System.Action<System.String, System.Collections.Generic.IList<HistogramItem<PerformerLite>>>) }, null);
        return @as;
    }

    /// <summary>
    /// The name searched for is the literal "method_load_genres", the same as this adapter method's
    /// own name. The only accepted parameter type is System.Action.
    /// </summary>
    public static System.Reflection.MethodBase[] method_load_genres()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.AlbumFocusStats).GetMethod("method_load_genres", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.Action) }, null);
        return @as;
    }
}

/// <summary>
/// The adapter for the non-generic HistogramItem has four getters, plus setters for three of them:
/// LibraryCount, Index and FocusCount. Value has only a getter, so a Binding cannot assign it
/// through this adapter.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_HistogramItem
{
    public static Value property_get_value(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.HistogramItem)by).Value);
    }

    public static Value property_get_library_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.HistogramItem)by).LibraryCount);
    }

    public static Value property_get_index(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.HistogramItem)by).Index);
    }

    public static Value property_get_focus_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.HistogramItem)by).FocusCount);
    }

    /// <summary>
    /// CoerceValue receives the target type Int32 and returns an object, which the (int) cast then
    /// unboxes. The cast succeeds only if that object is a boxed Int32; otherwise
    /// InvalidCastException is thrown before the setter runs, and the property keeps its old value.
    /// </summary>
    public static void property_set_library_count(Binding @as, object by, Value @do)
    {
        ((Eldelin.Client.Models.HistogramItem)by).LibraryCount = (int)@as.CoerceValue(@do, typeof(System.Int32));
    }

    /// <summary>
    /// Index is set through the same coerce-then-unbox path. No range check is made here, so
    /// negative or large values reach the model setter unchanged.
    /// </summary>
    public static void property_set_index(Binding @as, object by, Value @do)
    {
        ((Eldelin.Client.Models.HistogramItem)by).Index = (int)@as.CoerceValue(@do, typeof(System.Int32));
    }

    /// <summary>
    /// Each setter converts and assigns one property on its own. Changing LibraryCount and
    /// FocusCount together takes two separate calls, with no check between them.
    /// </summary>
    public static void property_set_focus_count(Binding @as, object by, Value @do)
    {
        ((Eldelin.Client.Models.HistogramItem)by).FocusCount = (int)@as.CoerceValue(@do, typeof(System.Int32));
    }
}

/// <summary>
/// This adapter serves Browser closed over AlbumLite, AlbumFocus and Browser&lt;AlbumLite,
/// AlbumFocus&gt;.Element, the nested Element type of the two-argument Browser. Every cast and
/// lookup here uses that same closed type, so a browser closed over other type arguments fails the
/// cast.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_Browser_bt_3l_Eldelin_Broker_Api_AlbumLite_c_Eldelin_Client_Models_AlbumFocus_c_Eldelin_Client_Models_Browser_bt_2_p_Elementl_Eldelin_Broker_Api_AlbumLite_c_Eldelin_Client_Models_AlbumFocus_l_l
{
    /// <summary>
    /// The value comes from the member property_focus of the closed browser type and is wrapped by
    /// MakeDynamic in the same way as the model getters.
    /// </summary>
    public static Value property_get_focus(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.Browser<AlbumLite, AlbumFocus, Browser<AlbumLite, AlbumFocus>.Element>)by).property_focus);
    }

    /// <summary>
    /// This looks up a method named method_get_selected_items that takes an
    /// Action&lt;IList&lt;AlbumLite&gt;&gt;, so the matched method receives a callback over a list
    /// of AlbumLite.
    /// </summary>
    public static System.Reflection.MethodBase[] method_get_selected_items()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.Browser<AlbumLite, AlbumFocus, Browser<AlbumLite, AlbumFocus>.Element>).GetMethod("method_get_selected_items", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.Action<System.Collections.Generic.IList<AlbumLite>>) }, null);
        return @as;
    }

    /// <summary>
    /// This searches for the string "constmethod_get_selected_elements" with no parameters, the
    /// same lookup the next method performs. Both entry points therefore yield the same MethodBase.
    /// </summary>
    public static System.Reflection.MethodBase[] method_get_selected_elements()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.Browser<AlbumLite, AlbumFocus, Browser<AlbumLite, AlbumFocus>.Element>).GetMethod("constmethod_get_selected_elements", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null);
        return @as;
    }

    public static System.Reflection.MethodBase[] constmethod_get_selected_elements()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.Browser<AlbumLite, AlbumFocus, Browser<AlbumLite, AlbumFocus>.Element>).GetMethod("constmethod_get_selected_elements", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null);
        return @as;
    }

    /// <summary>
    /// This binds Handler1(object) on this Binding instance into a DataSourceChangedDelegate and
    /// adds it to Changed. Each call adds another entry, so subscribing twice makes Handler1 run
    /// twice per event. If no Handler1 with that signature exists, GetMethod returns null and
    /// Delegate.CreateDelegate throws ArgumentNullException.
    /// </summary>
    public static void subscribe(Binding @as, object by)
    {
        ((Eldelin.Client.Models.Browser<AlbumLite, AlbumFocus, Browser<AlbumLite, AlbumFocus>.Element>)by).Changed += (System.DataSourceChangedDelegate)System.Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.Object) }, null));
    }

    /// <summary>
    /// A new delegate is built here rather than a stored one reused. Removal still works because
    /// delegates compare equal when their target and method match, so the entry added for this same
    /// Binding is found. If nothing matches, Changed is left as it was, and one call removes only
    /// one of any duplicate subscriptions.
    /// </summary>
    public static void unsubscribe(Binding @as, object by)
    {
        ((Eldelin.Client.Models.Browser<AlbumLite, AlbumFocus, Browser<AlbumLite, AlbumFocus>.Element>)by).Changed -= (System.DataSourceChangedDelegate)System.Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.Object) }, null));
    }
}

/// <summary>
/// The single getter reads property_stats from a PerformerBrowser and wraps it with MakeDynamic.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_PerformerBrowser
{
    public static Value property_get_stats(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.PerformerBrowser)by).property_stats);
    }
}

/// <summary>
/// This adapter has the same split as the album adapter: Seq, Loading, Load and Unload go through
/// FocusStats&lt;PerformerQueryInfo&gt;, and the remaining getters and lookups go through
/// PerformerFocusStats.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_PerformerFocusStats
{
    /// <summary>
    /// This follows the same cast pattern as the album Seq getter, but the generic argument is
    /// PerformerQueryInfo, so the object must be castable to FocusStats&lt;PerformerQueryInfo&gt;.
    /// </summary>
    public static Value property_get_seq(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.FocusStats<Eldelin.Broker.Api.PerformerQueryInfo>)by).Seq);
    }

    public static Value property_get_performer_types(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocusStats)by).PerformerTypes);
    }

    public static Value property_get_peak_performer_type_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocusStats)by).PeakPerformerTypeCount);
    }

    public static Value property_get_peak_image_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocusStats)by).PeakImageCount);
    }

    public static Value property_get_peak_genre_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocusStats)by).PeakGenreCount);
    }

    public static Value property_get_peak_album_count(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocusStats)by).PeakAlbumCount);
    }

    public static Value property_get_locations(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocusStats)by).Locations);
    }

    /// <summary>
    /// Loading is read through FocusStats&lt;PerformerQueryInfo&gt; like Seq. The other getters
    /// need the object to be castable to PerformerFocusStats as well.
    /// </summary>
    public static Value property_get_loading(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.FocusStats<Eldelin.Broker.Api.PerformerQueryInfo>)by).Loading);
    }

    public static Value property_get_image_counts(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocusStats)by).ImageCounts);
    }

    public static Value property_get_genres(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocusStats)by).Genres);
    }

    public static Value property_get_album_counts(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocusStats)by).AlbumCounts);
    }

    /// <summary>
    /// The genre lookups repeat the album set, with PerformerFocusStats as the searched type. Each
    /// method_ and constmethod_ pair resolves the same method with the same parameter list.
    /// </summary>
    public static System.Reflection.MethodBase[] method_has_subgenres()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.PerformerFocusStats).GetMethod("HasSubgenres", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.String) }, null);
        return @as;
    }

    public static System.Reflection.MethodBase[] constmethod_has_subgenres()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.PerformerFocusStats).GetMethod("HasSubgenres", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.String) }, null);
        return @as;
    }

    public static System.Reflection.MethodBase[] method_get_subgenres()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.PerformerFocusStats).GetMethod("GetSubgenres", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.String), typeof(System.String) }, null);
        return @as;
    }

    public static System.Reflection.MethodBase[] constmethod_get_subgenres()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.PerformerFocusStats).GetMethod("GetSubgenres", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.String), typeof(System.String) }, null);
        return @as;
    }

    public static System.Reflection.MethodBase[] method_get_genres()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.PerformerFocusStats).GetMethod("GetGenres", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.String) }, null);
        return @as;
    }

    public static System.Reflection.MethodBase[] constmethod_get_genres()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.PerformerFocusStats).GetMethod("GetGenres", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.String) }, null);
        return @as;
    }

    /// <summary>
    /// As in the album version, the empty Type array admits only a parameterless Unload, searched
    /// on FocusStats&lt;PerformerQueryInfo&gt;.
    /// </summary>
    public static System.Reflection.MethodBase[] method_unload()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.FocusStats<Eldelin.Broker.Api.PerformerQueryInfo>).GetMethod("Unload", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null);
        return @as;
    }

    public static System.Reflection.MethodBase[] method_load()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.FocusStats<Eldelin.Broker.Api.PerformerQueryInfo>).GetMethod("Load", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null);
        return @as;
    }

    /// <summary>
    /// The method searched for is GetTags, taking a string and an Action over
    /// IList&lt;HistogramItem&lt;TagLite&gt;&gt;. This is the same name and signature the album
    /// adapter's method_get_tags uses, applied here to PerformerFocusStats.
    /// </summary>
    public static System.Reflection.MethodBase[] method_get_performer_tags()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.PerformerFocusStats).GetMethod("GetTags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.String), typeof(System.Action<System.String, System.Collections.Generic.IList<HistogramItem<TagLite>>>) }, null);
        return @as;
    }

    /// <summary>
    /// GetDeathPlaces, GetCountries and GetBirthPlaces share one signature: a string plus a
    /// callback over IList&lt;HistogramItem&lt;string&gt;&gt;. Only the searched name separates
    /// these three lookups.
    /// </summary>
    public static System.Reflection.MethodBase[] method_get_death_places()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.PerformerFocusStats).GetMethod("GetDeathPlaces", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.String), typeof(System.Action<System.String, System.Collections.Generic.IList<HistogramItem<System.String>>>) }, null);
        return @as;
    }

    public static System.Reflection.MethodBase[] method_get_countries()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.PerformerFocusStats).GetMethod("GetCountries", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.String), typeof(System.Action<System.String, System.Collections.Generic.IList<HistogramItem<System.String>>>) }, null);
        return @as;
    }

    public static System.Reflection.MethodBase[] method_get_birth_places()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.PerformerFocusStats).GetMethod("GetBirthPlaces", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.String), typeof(System.Action<System.String, System.Collections.Generic.IList<HistogramItem<System.String>>>) }, null);
        return @as;
    }

    /// <summary>
    /// As in the album adapter, the name searched for is the literal "method_load_genres", with a
    /// single System.Action parameter.
    /// </summary>
    public static System.Reflection.MethodBase[] method_load_genres()
    {
        MethodBase[] @as = new MethodBase[1];
        @as[0] = typeof(Eldelin.Client.Models.PerformerFocusStats).GetMethod("method_load_genres", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.Action) }, null);
        return @as;
    }
}

/// <summary>
/// Like the PerformerBrowser adapter, this one exposes only property_stats, read from a WorkBrowser
/// and wrapped by MakeDynamic.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_WorkBrowser
{
    public static Value property_get_stats(Binding @as, object by)
    {
        return @as.MakeDynamic(((Eldelin.Client.Models.WorkBrowser)by).property_stats);
    }
}
