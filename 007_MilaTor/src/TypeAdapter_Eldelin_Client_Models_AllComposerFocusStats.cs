/*
 * Exposes composer focus statistics to the binding runtime. Sequence, peak genre count and genres
 * are read as dynamic values, and Refresh is published as a parameterless instance method.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_AllComposerFocusStats {

  public static Value property_get_seq(Binding @as, object by) {
    // Seq is read through the generic AllFocusStats<PerformerQueryInfo> type, while the peak count
    // and genres cast to AllComposerFocusStats itself.
    return @as.MakeDynamic(((global::Eldelin.Client.Models.AllFocusStats<Eldelin.Broker.Api.PerformerQueryInfo>)by).Seq);
  }

  public static Value property_get_peak_genre_count(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.AllComposerFocusStats)by).PeakGenreCount);
  }

  public static Value property_get_genres(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.AllComposerFocusStats)by).Genres);
  }

  public static System.Reflection.MethodBase[] method_refresh() {
    var result = new System.Reflection.MethodBase[1];
    // new Type[0] restricts the match to the Refresh overload with no parameters.
    result[0] = typeof(global::Eldelin.Client.Models.AllFocusStats<Eldelin.Broker.Api.PerformerQueryInfo>).GetMethod("Refresh", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[0], null);
    return result;
  }

}
