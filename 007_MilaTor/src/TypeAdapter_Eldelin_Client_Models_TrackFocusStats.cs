/*
 * Gives the Zendazo binding layer access to a TrackFocusStats object through two kinds of static
 * entry points. Each property_get_ function takes a Binding and an untyped object, casts the
 * object to the model type, reads one member and passes it to Binding.MakeDynamic to produce a
 * Value. The method_ and constmethod_ functions take no arguments. They use reflection to find one
 * instance method by its name and exact parameter list, and return it in a one-element MethodBase
 * array. No state is kept here, and each call works only on what it is passed.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Zendazo;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

/// <summary>
/// Every getter throws InvalidCastException if by is not of the cast type, and fails on a null by,
/// because the cast and member access run before MakeDynamic is reached.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_TrackFocusStats {
    public static Value property_get_years(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).Years);
    }
    /// <summary>
    /// Seq and Loading are read through a cast to FocusStats&lt;TrackQueryInfo&gt; rather than
    /// TrackFocusStats, so these two getters accept any object of that generic type or of a type
    /// derived from it.
    /// </summary>
    public static Value property_get_seq(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.FocusStats<Eldelin.Broker.Api.TrackQueryInfo>)by).Seq);
    }
    public static Value property_get_sample_rates(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).SampleRates);
    }
    public static Value property_get_ratings(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).Ratings);
    }
    public static Value property_get_picks(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).Picks);
    }
    /// <summary>
    /// The Peak...Count getters do no arithmetic of their own; whatever the model member returns is
    /// handed to MakeDynamic as is.
    /// </summary>
    public static Value property_get_peak_year_count(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).PeakYearCount);
    }
    public static Value property_get_peak_sample_rates_count(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).PeakSampleRatesCount);
    }
    public static Value property_get_peak_loudness_range_count(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).PeakLoudnessRangeCount);
    }
    public static Value property_get_peak_genre_count(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).PeakGenreCount);
    }
    public static Value property_get_peak_file_formats_count(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).PeakFileFormatsCount);
    }
    public static Value property_get_peak_channel_layout_count(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).PeakChannelLayoutCount);
    }
    public static Value property_get_peak_bits_per_sample_count(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).PeakBitsPerSampleCount);
    }
    public static Value property_get_peak_bit_rate_count(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).PeakBitRateCount);
    }
    public static Value property_get_peak_added_library_count(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).PeakAddedLibraryCount);
    }
    public static Value property_get_peak_added_focus_count(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).PeakAddedFocusCount);
    }
    /// <summary>
    /// The getter names here are lowercase with underscores, while the model member is MQA. Getters
    /// bind to members at compile time, so renaming a model member breaks the build rather than
    /// failing at run time.
    /// </summary>
    public static Value property_get_mqa(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).MQA);
    }
    public static Value property_get_lyrics(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).Lyrics);
    }
    public static Value property_get_loudness_ranges(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).LoudnessRanges);
    }
    public static Value property_get_locations(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).Locations);
    }
    public static Value property_get_loading(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.FocusStats<Eldelin.Broker.Api.TrackQueryInfo>)by).Loading);
    }
    public static Value property_get_live(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).Live);
    }
    public static Value property_get_genres(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).Genres);
    }
    public static Value property_get_file_formats(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).FileFormats);
    }
    public static Value property_get_channel_layout(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).ChannelLayout);
    }
    public static Value property_get_bits_per_sample(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).BitsPerSample);
    }
    public static Value property_get_bit_rates(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).BitRates);
    }
    public static Value property_get_added(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.TrackFocusStats)by).Added);
    }
    /// <summary>
    /// The lookup finds the method by its string name with the Public, NonPublic and Instance
    /// flags, so private instance methods match but static ones do not. The Type array must match
    /// the parameter list exactly. If the name or signature differs, GetMethod returns null and
    /// slot 0 holds null, with no exception thrown here.
    /// </summary>
    public static MethodBase[] method_has_subgenres() {
        MethodBase[] result = new MethodBase[1];
        result[0] = typeof(Eldelin.Client.Models.TrackFocusStats).GetMethod("HasSubgenres", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(string)}, null);
        return result;
    }
    /// <summary>
    /// Returns the same HasSubgenres(string) lookup as method_has_subgenres. The method_ and
    /// constmethod_ pairs for has_subgenres, get_subgenres and get_genres each resolve to one
    /// identical MethodBase.
    /// </summary>
    public static MethodBase[] constmethod_has_subgenres() {
        MethodBase[] result = new MethodBase[1];
        result[0] = typeof(Eldelin.Client.Models.TrackFocusStats).GetMethod("HasSubgenres", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(string)}, null);
        return result;
    }
    /// <summary>
    /// GetSubgenres is matched by its two-string signature, so a GetSubgenres overload taking a
    /// single string would not be selected.
    /// </summary>
    public static MethodBase[] method_get_subgenres() {
        MethodBase[] result = new MethodBase[1];
        result[0] = typeof(Eldelin.Client.Models.TrackFocusStats).GetMethod("GetSubgenres", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(string), typeof(string)}, null);
        return result;
    }
    public static MethodBase[] constmethod_get_subgenres() {
        MethodBase[] result = new MethodBase[1];
        result[0] = typeof(Eldelin.Client.Models.TrackFocusStats).GetMethod("GetSubgenres", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(string), typeof(string)}, null);
        return result;
    }
    public static MethodBase[] method_get_genres() {
        MethodBase[] result = new MethodBase[1];
        result[0] = typeof(Eldelin.Client.Models.TrackFocusStats).GetMethod("GetGenres", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(string)}, null);
        return result;
    }
    public static MethodBase[] constmethod_get_genres() {
        MethodBase[] result = new MethodBase[1];
        result[0] = typeof(Eldelin.Client.Models.TrackFocusStats).GetMethod("GetGenres", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(string)}, null);
        return result;
    }
    /// <summary>
    /// Unload and Load are looked up on FocusStats&lt;TrackQueryInfo&gt; with an empty Type array,
    /// so only their parameterless overloads can match.
    /// </summary>
    public static MethodBase[] method_unload() {
        MethodBase[] result = new MethodBase[1];
        result[0] = typeof(Eldelin.Client.Models.FocusStats<Eldelin.Broker.Api.TrackQueryInfo>).GetMethod("Unload", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null);
        return result;
    }
    public static MethodBase[] method_load() {
        MethodBase[] result = new MethodBase[1];
        result[0] = typeof(Eldelin.Client.Models.FocusStats<Eldelin.Broker.Api.TrackQueryInfo>).GetMethod("Load", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null);
        return result;
    }
    /// <summary>
    /// The callback's generic arguments are part of the signature. GetTags therefore matches only
    /// when its second parameter is an Action taking a string and an IList of
    /// HistogramItem&lt;TagLite&gt;.
    /// </summary>
    public static MethodBase[] method_get_tags() {
        MethodBase[] result = new MethodBase[1];
        result[0] = typeof(Eldelin.Client.Models.TrackFocusStats).GetMethod("GetTags", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(string), typeof(Action<string, IList<Eldelin.Broker.Api.HistogramItem<Eldelin.Broker.Api.TagLite>>>)}, null);
        return result;
    }
    /// <summary>
    /// GetProduction, GetPerformers and GetComposers share one signature with PerformerLite
    /// histogram items. A change to that item type in the model must be mirrored in these Type
    /// arrays, or the lookups return null.
    /// </summary>
    public static MethodBase[] method_get_production() {
        MethodBase[] result = new MethodBase[1];
        result[0] = typeof(Eldelin.Client.Models.TrackFocusStats).GetMethod("GetProduction", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(string), typeof(Action<string, IList<Eldelin.Broker.Api.HistogramItem<Eldelin.Broker.Api.PerformerLite>>>)}, null);
        return result;
    }
    public static MethodBase[] method_get_performers() {
        MethodBase[] result = new MethodBase[1];
        result[0] = typeof(Eldelin.Client.Models.TrackFocusStats).GetMethod("GetPerformers", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(string), typeof(Action<string, IList<Eldelin.Broker.Api.HistogramItem<Eldelin.Broker.Api.PerformerLite>>>)}, null);
        return result;
    }
    /// <summary>
    /// GetLabels is the only callback method whose histogram items are plain strings rather than a
    /// Lite type.
    /// </summary>
    public static MethodBase[] method_get_labels() {
        MethodBase[] result = new MethodBase[1];
        result[0] = typeof(Eldelin.Client.Models.TrackFocusStats).GetMethod("GetLabels", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(string), typeof(Action<string, IList<Eldelin.Broker.Api.HistogramItem<string>>>)}, null);
        return result;
    }
    public static MethodBase[] method_get_composers() {
        MethodBase[] result = new MethodBase[1];
        result[0] = typeof(Eldelin.Client.Models.TrackFocusStats).GetMethod("GetComposers", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(string), typeof(Action<string, IList<Eldelin.Broker.Api.HistogramItem<Eldelin.Broker.Api.PerformerLite>>>)}, null);
        return result;
    }
    /// <summary>
    /// Unlike the other lookups, this one searches TrackFocusStats for a member literally named
    /// method_load_genres that takes a single Action. A non-null result requires the model to
    /// declare a method under that exact name.
    /// </summary>
    public static MethodBase[] method_load_genres() {
        MethodBase[] result = new MethodBase[1];
        result[0] = typeof(Eldelin.Client.Models.TrackFocusStats).GetMethod("method_load_genres", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Action)}, null);
        return result;
    }
}
