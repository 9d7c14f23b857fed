/*
 * Exposes track focus statistics to the binding runtime. Years, loudness ranges and genres are
 * readable along with their peak counts and a sequence value, and Refresh is published as a
 * parameterless instance method; none of these values can be set here.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_AllTrackFocusStats {

  public static Value property_get_years(Binding @as, object by) {
    // Years and the other AllTrackFocusStats-specific getters cast the untyped target to that
    // type, so any other object throws InvalidCastException.
    return @as.MakeDynamic(((global::Eldelin.Client.Models.AllTrackFocusStats)by).Years);
  }

  public static Value property_get_seq(Binding @as, object by) {
    // Seq is read through the generic AllFocusStats<TrackQueryInfo> type, which is also where
    // Refresh is looked up.
    return @as.MakeDynamic(((global::Eldelin.Client.Models.AllFocusStats<Eldelin.Broker.Api.TrackQueryInfo>)by).Seq);
  }

  public static Value property_get_peak_year_count(Binding @as, object by) {
    // Peak counts are read on every call and wrapped as they are, so nothing is cached or
    // recalculated here.
    return @as.MakeDynamic(((global::Eldelin.Client.Models.AllTrackFocusStats)by).PeakYearCount);
  }

  public static Value property_get_peak_loudness_range_count(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.AllTrackFocusStats)by).PeakLoudnessRangeCount);
  }

  public static Value property_get_peak_genre_count(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.AllTrackFocusStats)by).PeakGenreCount);
  }

  public static Value property_get_loudness_ranges(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.AllTrackFocusStats)by).LoudnessRanges);
  }

  public static Value property_get_genres(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.AllTrackFocusStats)by).Genres);
  }

  public static System.Reflection.MethodBase[] method_refresh() {
    var result = new System.Reflection.MethodBase[1];
    // Returns a one-element array. The slot is null if AllFocusStats<TrackQueryInfo> has no
    // parameterless Refresh.
    result[0] = typeof(global::Eldelin.Client.Models.AllFocusStats<Eldelin.Broker.Api.TrackQueryInfo>).GetMethod("Refresh", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null);
    return result;
  }

}
